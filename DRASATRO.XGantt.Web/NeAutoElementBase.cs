/*
 * Holds pointers to a chart element and its handler, and answers font get/set notifications from
 * that element's attributes. The element is bound by one of the initialize overloads, either
 * directly or looked up by name, after the base chart binding. Font style is one packed attribute
 * value stored offset by one. Each flag-type notification unpacks that value, changes one bit and
 * writes it back through the font setters. dispose clears all pointers once, before the base
 * disposal runs.
 */
namespace DRASATRO.XGantt.Web
{
	using System;
	using Microsoft.VisualC;
	using ATL;
	using DRASATRO.XGantt.Web;
	public partial class NeAutoElementBase : NeAutoBase
	{
		/// <summary>
		/// The font accessors need both this and myElementHandler to be non-null; otherwise they
		/// return 0 or leave outputs untouched.
		/// </summary>
		protected unsafe NeBAListItemObject* myElement;
		protected unsafe DyHandler* myElementHandler;
		protected int myElementType;
		protected unsafe NeBAListItemObject* myOrigHolderElement;
		/// <summary>
		/// Attribute indexes start at -1, meaning unset, and a getter whose index is negative
		/// returns 0.
		/// </summary>
		protected int myAttrIndexFontName;
		protected int myAttrIndexFontBody;
		protected int myAttrIndexFontSize;
		/// <summary>
		/// An int flag (1 or 0) that starts enabled and is changed only through
		/// enableElementUpdater.
		/// </summary>
		protected int myElementUpdaterIsEnabled;
		private protected unsafe NeAutoElementBase()
		{
			bool _toplevelinit = false;
			try
			{
				this.myElement = (NeBAListItemObject*)0;
				this.myElementHandler = (DyHandler*)0;
				this.myElementType = -1;
				this.myElementUpdaterIsEnabled = 1;
				this.myOrigHolderElement = (NeBAListItemObject*)0;
				this.myAttrIndexFontName = -1;
				this.myAttrIndexFontBody = -1;
				this.myAttrIndexFontSize = -1;
				_toplevelinit = true;
			}
			finally
			{
				// Runs only when an assignment above threw, so gjc is called before the exception
				// propagates.
				if (! _toplevelinit)
				{
					this.gjc();
				}
			}
		}

		/// <summary>
		/// Matches only this class's own type code, the one getClassType returns. isKindOf also
		/// accepts any code accepted by the base chain.
		/// </summary>
		internal override int isA(int classType)
		{
			int result;
			if (classType == 40501)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		internal override int isKindOf(int classType)
		{
			int result;
			if ((classType == 40501) || (base.isKindOf(classType) != 0))
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		internal override int getClassType()
		{
			return 40501;
		}

		internal virtual unsafe void initialize(CObject* oleControl, DyChart* dyChart, NeBAListItemObject* element, DyHandler* dyElementHandler, int elementType)
		{
			base.initialize(oleControl, dyChart);
			this.myElement = element;
			this.myElementHandler = dyElementHandler;
			this.myElementType = elementType;
		}

		/// <summary>
		/// The element stays null when no handler is given, because the name lookup runs only when
		/// a handler is present.
		/// </summary>
		internal virtual unsafe void initialize(CObject* oleControl, DyChart* dyChart, bt* name, DyHandler* dyElementHandler, int elementType)
		{
			base.initialize(oleControl, dyChart);
			this.myElement = (NeBAListItemObject*)0;
			this.myElementHandler = dyElementHandler;
			this.myElementType = elementType;
			if (dyElementHandler != null)
			{
				this.myElement = this.getObjectByName(name);
			}
		}

		internal override unsafe void dispose()
		{
			// The myIsDisposed guard makes repeated calls harmless. The pointers are cleared
			// before base.dispose runs.
			if (this.myIsDisposed == 0)
			{
				this.myElement = (NeBAListItemObject*)0;
				this.myElementHandler = (DyHandler*)0;
				this.myOrigHolderElement = (NeBAListItemObject*)0;
				base.dispose();
			}
		}

		/// <summary>
		/// The returned value is the packed style flags plus one. Callers subtract 1 before testing
		/// bits and add 1 when storing.
		/// </summary>
		internal virtual unsafe short GetFontBody()
		{
			if (this.myElementHandler != null)
			{
				NeBAListItemObject* element = this.myElement;
				if (element != null)
				{
					int attrIndex = this.myAttrIndexFontBody;
					if (attrIndex >= 0)
					{
						return (short)Module1.GetMeasureAttribute((DyAttribute*)element, attrIndex, 1);
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// SetFontBody, SetFontName and SetFontSize are virtual and empty here, so the set path
		/// stores nothing unless they are overridden.
		/// </summary>
		internal virtual void SetFontBody(short newValue)
		{
		}

		internal virtual unsafe void SetFontName(char* newValue)
		{
		}

		internal virtual unsafe int GetFontSize()
		{
			if (this.myElementHandler != null)
			{
				NeBAListItemObject* element = this.myElement;
				if (element != null)
				{
					int attrIndex = this.myAttrIndexFontSize;
					if (attrIndex >= 0)
					{
						return Module1.GetIntAttribute((DyAttribute*)element, attrIndex, 10);
					}
				}
			}
			return 0;
		}

		internal virtual void SetFontSize(int newValue)
		{
		}

		/// <summary>
		/// dispIDs 3–6 each replace one bit (0–3) of the unpacked flags. dispID 7 sets bit 0 when
		/// iValue is above 550. Example: stored body 1 gives flags 0; dispID 4 with nonzero iValue
		/// gives (0 &amp; -3) | 2 = 2, which is stored as 3. Other dispIDs, such as 1, are ignored.
		/// </summary>
		private protected override unsafe void setFontNotifyAttribute(int dispID, void* userData, int iValue, bt* cValue)
		{
			if (this.myElementHandler != null && this.myElement != null)
			{
				switch (dispID)
				{
					case 0:
					this.SetFontName(Module1.eto((cv*)cValue));
					break;
					case 2:
					this.SetFontSize(iValue);
					break;
					case 3:
					case 4:
					case 5:
					case 6:
					case 7:
					int fontBody = this.GetFontBody() - 1;
					switch (dispID - 3)
					{
						case 0:
						int boldFlag = iValue == 0 ? 0 : 1;
						fontBody = (fontBody & -2) | boldFlag;
						break;
						case 1:
						int italicFlag = iValue == 0 ? 0 : 2;
						fontBody = (fontBody & -3) | italicFlag;
						break;
						case 2:
						int underlineFlag = iValue == 0 ? 0 : 4;
						fontBody = (fontBody & -5) | underlineFlag;
						break;
						case 3:
						int strikethroughFlag = iValue == 0 ? 0 : 8;
						fontBody = (fontBody & -9) | strikethroughFlag;
						break;
						case 4:
						int weightFlag = iValue > 550 ? 1 : 0;
						fontBody = (fontBody & -2) | weightFlag;
						break;
					}

					this.SetFontBody((short)(fontBody + 1));
					break;
				}
			}
		}

		/// <summary>
		/// Mirrors the set path. dispIDs 3–6 report bits 0–3 as 0 or 1. dispID 7 reports 700 when
		/// bit 0 is set and 400 otherwise, so a weight of 600 written earlier reads back as 700.
		/// </summary>
		private protected override unsafe void getFontNotifyAttribute(int dispID, void* userData, int* iValue, bt* cValue)
		{
			if (this.myElementHandler != null && this.myElement != null)
			{
				switch (dispID)
				{
					case 0:
					Module1.etm(cValue, this.GetFontName());
					break;
					case 2:
					*iValue = this.GetFontSize();
					break;
					case 3:
					int boldFlag = this.GetFontBody() - 1 & 1;
					*iValue = boldFlag;
					break;
					case 4:
					int italicFlag = (this.GetFontBody() - 1 >> 1 & 1);
					*iValue = italicFlag;
					break;
					case 5:
					int underlineFlag = (this.GetFontBody() - 1 >> 2 & 1);
					*iValue = underlineFlag;
					break;
					case 6:
					int strikethroughFlag = (this.GetFontBody() - 1 >> 3 & 1);
					*iValue = strikethroughFlag;
					break;
					case 7:
					int weight = (this.GetFontBody() - 1 & 1) == 0 ? 400 : 700;
					*iValue = weight;
					break;
				}
			}
		}

		private protected override unsafe void onFontNotifyReleased(void* userData)
		{
		}

		private protected override unsafe void onFontNotifyChanged(void* userData)
		{
		}

		internal unsafe NeBAListItemObject* getElement()
		{
			return this.myElement;
		}

		internal unsafe DyHandler* getElementHandler()
		{
			return this.myElementHandler;
		}

		internal int getElementType()
		{
			return this.myElementType;
		}

		internal void enableElementUpdater(int bValue)
		{
			this.myElementUpdaterIsEnabled = bValue;
		}

		internal int isElementUpdaterEnabled()
		{
			return this.myElementUpdaterIsEnabled;
		}

		/// <summary>
		/// The error code is shifted by 33 to pick the exception type. For example, -33 gives
		/// VcElementNameException with code -33 + 18356 = 18323, and -27 gives
		/// VcSpecificationContentsException. Any value outside -33 to -27 falls back to
		/// VcElementSpecificationBaseException.
		/// </summary>
		private protected void handleElementSpecificationException(int error)
		{
			int errorCode = error + 18356;
			Type exceptionType;
			switch (error + 33)
			{
				case 0:
				exceptionType = typeof(VcElementNameException);
				break;
				case 1:
				exceptionType = typeof(VcElementExistsException);
				break;
				case 2:
				exceptionType = typeof(VcElementDoesNotExistException);
				break;
				case 3:
				exceptionType = typeof(VcElementCreationException);
				break;
				case 4:
				exceptionType = typeof(VcSpecificationFormatException);
				break;
				case 5:
				exceptionType = typeof(VcSpecificationChecksumException);
				break;
				case 6:
				exceptionType = typeof(VcSpecificationContentsException);
				break;
				default:
				exceptionType = typeof(VcElementSpecificationBaseException);
				break;
			}

			Module1.ThrowAutomationException(exceptionType, errorCode);
		}

		private protected unsafe void SetName(char* elementName)
		{
			this.setName(elementName, 1);
		}

		private protected unsafe char* GetUpdateBehaviorName()
		{
			return this.getRefElementName(39, -1);
		}

		private protected unsafe void setOrigHolderElement(NeBAListItemObject* holderElement)
		{
			this.myOrigHolderElement = holderElement;
		}

		/// <summary>
		/// The default allows every element; overriding classes can restrict it.
		/// </summary>
		private protected virtual unsafe int isFirstPositionAllowed(NeBAListItemObject* element)
		{
			return 1;
		}
	}

}
