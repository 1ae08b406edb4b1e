/*
 * Wraps one native chart element for automation: initialize binds it to the control, chart,
 * element, the element's handler and a type, and the name, reference and specification accessors
 * then read or write that element through Module1. Before initialize, or after dispose clears the
 * pointers, getName yields null and setName changes nothing. Renames are checked for uniqueness
 * against the handler, and handleElementSpecificationException turns engine error codes into typed
 * automation exceptions. The font setters, the font notifications and isFirstPositionAllowed are
 * hooks that do nothing or allow everything here and can be overridden.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoElementBase : NeAutoBase
	{
		/// <summary>
		/// The bound element, kept as an attribute pointer; getName, setName and friendGetElement
		/// use it, casting it back to a list item where needed. It is null until initialize and
		/// again after dispose.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyAttribute* myElement;

		/// <summary>
		/// Handler searched for name clashes and name lookups; when it is null, setName skips the
		/// uniqueness check and getObjectByName returns null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyHandler* myElementHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myElementType;

		/// <summary>
		/// Set only through setOrigHolderElement; initialize leaves it as it is.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe NeBAListItemObject* myOrigHolderElement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myAttrIndexFontName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myAttrIndexFontBody;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myAttrIndexFontSize;

		/// <summary>
		/// Int used as a flag: 1 from construction, changed only by enableElementUpdater and read
		/// back by isElementUpdaterEnabled.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myElementUpdaterIsEnabled;

		internal unsafe NeAutoElementBase()
		{
			// If an assignment below throws, flag stays false and the finally block disposes the
			// half-built object before the exception leaves the constructor.
			bool flag = false;
			try
			{
				myElement = null;
				myElementHandler = null;
				myElementType = -1;
				myElementUpdaterIsEnabled = 1;
				myOrigHolderElement = null;
				myAttrIndexFontName = -1;
				myAttrIndexFontBody = -1;
				myAttrIndexFontSize = -1;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches hand the same flag to the base, so this override adds nothing to the
			// base disposal.
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}

		internal override unsafe void dispose()
		{
			// Acts only while myIsDisposed is 0; nulling the pointers first leaves no stale
			// element for a later accessor call.
			if (0 == myIsDisposed)
			{
				myElement = null;
				myElementHandler = null;
				myOrigHolderElement = null;
				base.dispose();
			}
		}

		internal override int isA(int classType)
		{
			// Answers 1 only for this class's own type, 40501, and does not ask the base, so base
			// class types give 0.
			return classType == 40501 ? 1 : 0;
		}

		internal override int getClassType()
		{
			return 40501;
		}

		internal virtual unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, NeBAListItemObject* element, DyHandler* dyElementHandler, int elementType)
		{
			// The base is set up before the element fields are stored; the list item is kept as an
			// attribute pointer and the holder element is not touched.
			base.initialize(oleControl, dyChart);
			myElement = (DyAttribute*)element;
			myElementHandler = dyElementHandler;
			myElementType = elementType;
		}

		internal unsafe DyAttribute* friendGetElement()
		{
			return myElement;
		}

		/// <summary>
		/// The element's name, or null when no element is attached.
		/// </summary>
		internal unsafe char* getName()
		{
			return myElement != null ? Module1.GetElementName((NeBAListItemObject*)myElement) : null;
		}

		/// <summary>
		/// Renames the element. With checkUnique 1 a name that another element of the handler has
		/// already raises the element-exists error.
		/// </summary>
		internal unsafe void setName(char* elementName, int checkUnique)
		{
			if (myElement == null)
			{
				return;
			}
			// Without a handler there is nothing to compare against; finding this same element
			// under the new name is no clash, so setting the current name again passes.
			if (checkUnique != 0 && myElementHandler != null)
			{
				NeBAListItemObject* other = Module1.FindElement(myElementHandler, elementName);
				if (other != null && other != (NeBAListItemObject*)myElement)
				{
					handleElementSpecificationException(-32);
				}
			}
			Module1.SetElementName((NeBAListItemObject*)myElement, elementName);
		}

		/// <summary>
		/// The name of the element of type refElementType that attribute attrId (-1: the element
		/// itself) refers to, empty when none is referred to.
		/// </summary>
		internal unsafe char* getRefElementName(int refElementType, int attrId)
		{
			return Module1.GetRefElementName(myElement, refElementType, attrId, -1);
		}

		/// <summary>
		/// The element's specification as the engine writes it.
		/// </summary>
		internal unsafe char* GetSpecification()
		{
			return Module1.GetStringAttribute(myElement, Engine.SpecificationId, -1);
		}

		internal unsafe NeBAListItemObject* getObjectByName(NativeMemory.NativeValue* name)
		{
			// The native string value is turned into characters before the search.
			return myElementHandler != null ? Module1.FindElement(myElementHandler, Module1.GetStringChars((NativeMemory.AtlStringSource*)name)) : null;
		}

		internal unsafe void SetName(char* elementName)
		{
			// This entry point always requests the uniqueness check.
			setName(elementName, 1);
		}

		internal unsafe char* GetName()
		{
			return getName();
		}

		internal unsafe char* GetUpdateBehaviorName()
		{
			// Asks for the element of reference type 39 that the element itself (-1) refers to.
			return getRefElementName(39, -1);
		}

		/// <summary>
		/// Virtual and empty, so in this class a new font value is ignored.
		/// </summary>
		internal virtual void SetFontBody(short newValue)
		{
		}

		internal virtual unsafe void SetFontName(char* newValue)
		{
		}

		internal virtual void SetFontSize(int newValue)
		{
		}

		/// <summary>
		/// Font notifications from the base are overridden to do nothing.
		/// </summary>
		internal override unsafe void onFontNotifyReleased(void* userData)
		{
		}

		internal override unsafe void onFontNotifyChanged(void* userData)
		{
		}

		internal unsafe DyHandler* getElementHandler()
		{
			return myElementHandler;
		}

		internal int getElementType()
		{
			return myElementType;
		}

		internal void enableElementUpdater(int bValue)
		{
			myElementUpdaterIsEnabled = bValue;
		}

		internal int isElementUpdaterEnabled()
		{
			return myElementUpdaterIsEnabled;
		}

		internal void handleElementSpecificationException(int error)
		{
			// Codes -33 to -27 map onto cases 0 to 6; for example -32 gives case 1, the
			// element-exists exception, with number -32 + 18356 = 18324. Any other code falls to
			// the base specification exception, with the same offset added.
			int num = error + 18356;
			switch (error + 33)
			{
			case 0:
				Module1.ThrowAutomationException(typeof(VcElementNameException), num);
				break;
			case 1:
				Module1.ThrowAutomationException(typeof(VcElementExistsException), num);
				break;
			case 2:
				Module1.ThrowAutomationException(typeof(VcElementDoesNotExistException), num);
				break;
			case 3:
				Module1.ThrowAutomationException(typeof(VcElementCreationException), num);
				break;
			case 4:
				Module1.ThrowAutomationException(typeof(VcSpecificationFormatException), num);
				break;
			case 5:
				Module1.ThrowAutomationException(typeof(VcSpecificationChecksumException), num);
				break;
			case 6:
				Module1.ThrowAutomationException(typeof(VcSpecificationContentsException), num);
				break;
			default:
				Module1.ThrowAutomationException(typeof(VcElementSpecificationBaseException), num);
				break;
			}
		}

		internal unsafe void setOrigHolderElement(NeBAListItemObject* holderElement)
		{
			myOrigHolderElement = holderElement;
		}

		internal virtual unsafe int isFirstPositionAllowed(NeBAListItemObject* element)
		{
			// Any element may take the first position unless an override decides otherwise.
			return 1;
		}
	}
}
