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

		/// <summary>
		/// The handler and element type the elements come from: the subclass's answer, else the
		/// ones given to initialize; a collection bound to a holder element lists the holder's.
		/// </summary>
		internal unsafe DyHandler* getHandlerAndType(int* elementType)
		{
			DyHandler* handler = myElementHandler != null ? myElementHandler : (DyHandler*)myOrigHolderElement;
			*elementType = myElementType;
			inquireElementHandlerAndType(&handler, elementType);
			return handler;
		}

		/// <summary>
		/// The elements of the selected subtype, in the handler's order.
		/// </summary>
		internal unsafe System.Collections.Generic.List<System.IntPtr> getElements()
		{
			int elementType;
			DyHandler* handler = getHandlerAndType(&elementType);
			return handler != null ? Module1.GetElements(handler, mySelectedElementSubType) : new System.Collections.Generic.List<System.IntPtr>();
		}

		/// <summary>
		/// Wraps an element in the automation object the subclass makes for it; null for no element
		/// or when the subclass makes none.
		/// </summary>
		internal unsafe object createAndInitializeAutomationObject(NeBAListItemObject* element)
		{
			if (element == null)
			{
				return null;
			}
			NeAutoElementBase automationObject = createAutomationObject(element);
			if (automationObject == null)
			{
				return null;
			}
			int elementType;
			DyHandler* handler = getHandlerAndType(&elementType);
			automationObject.initialize(myOleControl, myDyChart, element, handler, elementType);
			return automationObject.GetIDispatch(0);
		}

		/// <summary>
		/// Returns the element at the cursor and moves the cursor on; past the last element the
		/// cursor goes back to -1 and null is returned.
		/// </summary>
		internal unsafe object getNextElement()
		{
			System.Collections.Generic.List<System.IntPtr> elements = getElements();
			if (myCurrentElementIndex < 0 || myCurrentElementIndex >= elements.Count)
			{
				myCurrentElementIndex = -1;
				return null;
			}
			return createAndInitializeAutomationObject((NeBAListItemObject*)elements[myCurrentElementIndex++]);
		}

		internal unsafe object getElementByName(char* elementName)
		{
			int elementType;
			DyHandler* handler = getHandlerAndType(&elementType);
			return handler != null ? createAndInitializeAutomationObject(Module1.FindElement(handler, elementName)) : null;
		}

		/// <summary>
		/// Null for an index outside 0 .. count - 1.
		/// </summary>
		internal unsafe object getElementByIndex(int elementIndex)
		{
			System.Collections.Generic.List<System.IntPtr> elements = getElements();
			return elementIndex >= 0 && elementIndex < elements.Count ? createAndInitializeAutomationObject((NeBAListItemObject*)elements[elementIndex]) : null;
		}

		internal int getCount()
		{
			return getElements().Count;
		}

		internal unsafe object getActiveElement()
		{
			NativeValue name = default(NativeValue);
			getActiveElementName(&name);
			object result = getElementByName(Module1.GetStringChars((AtlStringSource*)(&name)));
			NativeValue.Set(&name, null);
			return result;
		}

		/// <summary>
		/// An object that checkRuntimeClass does not accept is ignored; the base accepts none.
		/// </summary>
		internal unsafe void setActiveElement(object newValue)
		{
			NeAutoElementBase element = newValue != null ? FromIDispatch(newValue) as NeAutoElementBase : null;
			if (element == null || checkRuntimeClass(element) == 0)
			{
				return;
			}
			NativeValue name = default(NativeValue);
			NativeValue.Set(&name, new string(element.getName()));
			setActiveElementName(&name);
			NativeValue.Set(&name, null);
		}

		internal IEnumerator getNewEnum()
		{
			System.Collections.Generic.List<System.IntPtr> elements = getElements();
			NeAutoEnumVariant enumVariant = new NeAutoEnumVariant();
			enumVariant.initialize(elements.Count);
			for (int i = 0; i < elements.Count; i++)
			{
				enumVariant.addItem(getElementByIndex(i), i, 1);
			}
			return enumVariant;
		}

		/// <summary>
		/// Only elements of the given subtype are listed from now on (-1: all); returns their count.
		/// </summary>
		internal virtual int selectElements(short selectionType)
		{
			mySelectedElementSubType = selectionType;
			myCurrentElementIndex = -1;
			return getCount();
		}

		/// <summary>
		/// A name that is refused, or that an element has already, raises the element-exists
		/// error; the new element gets the selected subtype, or the subclass's default.
		/// </summary>
		internal unsafe object addElement(char* elementName)
		{
			int elementType;
			DyHandler* handler = getHandlerAndType(&elementType);
			if (handler == null)
			{
				return null;
			}
			NativeValue name = default(NativeValue);
			NativeValue.Set(&name, new string(elementName));
			int allowed = isAddingAllowed(&name);
			NativeValue.Set(&name, null);
			if (allowed == 0 || Module1.FindElement(handler, elementName) != null)
			{
				handleElementSpecificationException(-32);
			}
			int subType = mySelectedElementSubType != -1 ? mySelectedElementSubType : getDefaultElementSubType();
			NeBAListItemObject* element = Module1.AddElement(handler, elementName, subType, null);
			ensureCorrectness(element);
			return createAndInitializeAutomationObject(element);
		}

		/// <summary>
		/// Copies an element under a new name; a missing source raises the does-not-exist error,
		/// a taken new name the element-exists error.
		/// </summary>
		internal unsafe object copyElement(char* elementName, char* newElementName)
		{
			int elementType;
			DyHandler* handler = getHandlerAndType(&elementType);
			if (handler == null)
			{
				return null;
			}
			NeBAListItemObject* source = Module1.FindElement(handler, elementName);
			if (source == null)
			{
				handleElementSpecificationException(-31);
			}
			if (Module1.FindElement(handler, newElementName) != null)
			{
				handleElementSpecificationException(-32);
			}
			NeBAListItemObject* element = Module1.AddElement(handler, newElementName, Module1.GetElementSubType(source), source);
			ensureCorrectness(element);
			return createAndInitializeAutomationObject(element);
		}

		/// <summary>
		/// Returns 1 when the element was removed, 0 when there is none of that name.
		/// </summary>
		internal unsafe int removeElement(char* elementName)
		{
			int elementType;
			DyHandler* handler = getHandlerAndType(&elementType);
			NeBAListItemObject* element = handler != null ? Module1.FindElement(handler, elementName) : null;
			if (element == null)
			{
				return 0;
			}
			Module1.RemoveElement(handler, element);
			return 1;
		}

		/// <summary>
		/// The administration dialog is the engine's; the stand-in shows none, so nothing changes.
		/// </summary>
		internal int adminElements()
		{
			return 0;
		}

		internal int updateElements()
		{
			return 1;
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
			Module1.EmptyString((AtlStringSource*)elementName);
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
