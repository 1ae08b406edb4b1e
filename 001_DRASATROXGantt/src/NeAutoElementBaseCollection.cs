using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeMemory;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Base for collections of named native elements. It adds an iteration cursor and a selected
	/// subtype to the element base.
	/// </summary>
	public class NeAutoElementBaseCollection : NeAutoElementBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myCurrentElementIndex;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int mySelectedElementSubType;

		internal NeAutoElementBaseCollection()
		{
			bool flag = false;
			try
			{
				// -1 means no iteration has started and no subtype is selected.
				myCurrentElementIndex = -1;
				mySelectedElementSubType = -1;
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
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}

		internal object FirstElement()
		{
			return getFirstElement();
		}

		internal object NextElement()
		{
			return getNextElement();
		}

		internal unsafe object ElementByName(char* elementName)
		{
			return getElementByName(elementName);
		}

		internal object ElementByIndex(int elementIndex)
		{
			return getElementByIndex(elementIndex);
		}

		internal int GetCount()
		{
			return getCount();
		}

		internal object GetActiveElement()
		{
			return getActiveElement();
		}

		internal void SetActiveElement(object newValue)
		{
			setActiveElement(newValue);
		}

		internal IEnumerator GetNewEnum()
		{
			return getNewEnum();
		}

		internal int SelectElements(short selectionType)
		{
			return selectElements(selectionType);
		}

		internal unsafe object AddElement(char* elementName)
		{
			return addElement(elementName);
		}

		internal unsafe object CopyElement(char* elementName, char* newElementName)
		{
			return copyElement(elementName, newElementName);
		}

		internal unsafe int RemoveElement(char* elementName)
		{
			return removeElement(elementName);
		}

		internal int AdminElements()
		{
			return adminElements();
		}

		internal int UpdateElements()
		{
			return updateElements();
		}

		/// <summary>
		/// Resets the shared cursor to 0, then reuses getNextElement. FirstElement and NextElement
		/// share this single cursor, so two loops over the same collection interfere.
		/// </summary>
		internal object getFirstElement()
		{
			myCurrentElementIndex = 0;
			return getNextElement();
		}

		internal int getSelectedElementSubType()
		{
			return mySelectedElementSubType;
		}

		/// <summary>
		/// The default hooks return null, 0 or -1. A subclass must override them to create,
		/// type-check or default its elements.
		/// </summary>
		internal virtual unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return null;
		}

		internal virtual unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType)
		{
		}

		internal virtual int checkRuntimeClass(NeAutoElementBase pBase)
		{
			return 0;
		}

		internal virtual unsafe void getActiveElementName(NativeValue* elementName)
		{
			Module1.ist((AtlStringSource*)elementName);
		}

		internal virtual unsafe void setActiveElementName(NativeValue* elementName)
		{
		}

		/// <summary>
		/// Returns 1 by default, so every name is accepted unless a subclass restricts adding.
		/// </summary>
		internal virtual unsafe int isAddingAllowed(NativeValue* elementName)
		{
			return 1;
		}

		internal virtual int getDefaultElementSubType()
		{
			return -1;
		}

		internal virtual unsafe void ensureCorrectness(NeBAListItemObject* element)
		{
		}
	}
}
