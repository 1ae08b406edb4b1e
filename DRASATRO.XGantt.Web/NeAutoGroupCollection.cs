#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	///  
	///  The GroupCollection object represents the collection of groups.
	///  
	///  Instead of creating instances of this class, call either 
	///  the Groups method of the GanttView, GanttMessage, and GanttShape classes, 
	///  or further methods of this class.
	///  
	///  The GroupCollection class provides members for counting the groups, 
	///  for accessing tasks within a group by index, and for iterating 
	///  over the groups.
	///  
	///  The GroupCollection object is not valid anymore when the project has been closed,
	///  or in non-dynamic layout layout mode when the chart with the layout has become 
	///  invisible. Also not valid is the GroupCollection object returned by 
	///  GanttShape.Groups when this GanttShape object does not exist anymore.
	///  
	/// </summary>

	public partial class NeAutoGroupCollection : NeAutoDataRecordBaseCollection
	{
		private unsafe DyBarGroup* myDySuperGroup;
		private int myIsDummySuperGroup;
		private unsafe DyBarGroup.GroupListIterator* myGroupIterator;

		/// <summary>
		/// Starts with no selection (-1), so the first count, or a forced ensureCollection, selects
		/// all groups. There is no iterator and no super group until initialize supplies one.
		/// </summary>
		private protected unsafe NeAutoGroupCollection() {
			EnableAutomation();
			EnableTypeLib();

			mySelectionType = -1;
			myAllSelectionType = 0;
			myGroupIterator = null;
			myIsDummySuperGroup = 0;
			myDySuperGroup = null;
		}

		// overriding functions of NeAutoObjectBase:

		internal override int isA(int classType) 
		{
			// isA matches only this class's own type code, while isKindOf also accepts every code
			// the base chain accepts.
			if (classType == 40701)
				return 1;
			else
				return 0;
		}

		internal override int isKindOf(int classType)
		{
			if ((classType == 40701) || (base.isKindOf(classType) != 0))
				return 1;
			else
				return 0;
		}

		internal override int getClassType()
		{
			return 40701;
		}

		/// <summary>
		/// superGroup may be null. Iteration then starts from the first element of the chart's
		/// group handler instead.
		/// </summary>
		internal unsafe void initialize(CObject* oleControl,
						DyChart* chart,
						DyBarGroup* superGroup)
		{
			base.initialize(oleControl, chart);

			myDySuperGroup = superGroup;
		}

		// private functions:

		// returns 1 if initialization was successful, otherwise 0:
		private unsafe int initializeIterator(DyBarGroup* superGroup) {

			// A missing chart, a missing handler or an empty handler ends iteration at once. A
			// return of 0 means no elements.
			if ((myDyChart == null) || (myDyChart->GetDyGroupHandler == null) || (myDyChart->GetDyGroupHandler->getSize() == 0))
				return 0;

			// The iterator is built once and reused by every later getNextCollectionElement call.
			// Advancing through the groups depends on it surviving between those calls.
			if (myGroupIterator == null) {
				if (superGroup == null)
					superGroup = myDyChart->GetDyGroupHandler->getSize() == 0 ? null : myDyChart->GetDyGroupHandler->getElementAt(0);

				if (superGroup != null) {
					// This is unmanaged memory. It is released only in getFirstCollectionElement
					// and handleLastCollectionElementReached, and stays allocated until one of
					// them runs.
					myGroupIterator = (DyBarGroup.GroupListIterator*)Marshal.AllocHGlobal(8).ToPointer();
					((DyBarGroup.GroupListIteratorBase*)myGroupIterator)->construct(superGroup);
				}
			}

			return (myGroupIterator == null) ? 0 : 1;
		}

		// return the current number of groups with respect to mySelectionType:
		private protected override unsafe int getCount() {
			if (myDyChart == null)
				return 0;

			// A collection that was never selected counts as all groups rather than as empty.
			if (mySelectionType == -1)
				selectAll();

			short sType = mySelectionType;

			if (-1 != sType)
			{
				DyGroupHandler* gHandler = myDyChart->GetDyGroupHandler;
				if ((gHandler == null) || (gHandler->getSize() == 0))
					return 0;

				// Each selection type passes its own fixed query code to the handler. Any type
				// outside 0 to 5 counts zero groups.
				switch(sType)
				{
					case 0 :
						return gHandler->getNoOfGroups(275, myDySuperGroup, -1);	
					case 1 :
						return gHandler->getNoOfGroups(273, myDySuperGroup, -1);	
					case 2 :
						return gHandler->getNoOfGroups(274, myDySuperGroup, -1);	
					case 3 :
						return gHandler->getNoOfGroups(276, myDySuperGroup, -1);	
					case 4 :
						return gHandler->getNoOfGroups(784, myDySuperGroup, -1);	
					case 5 :
						return gHandler->getNoOfGroups(1296, myDySuperGroup, -1);	
					default :
						return 0;
				}
			}
			else 
				return 0;
		}

		/// <summary>
		/// Without a chart the selection is reset to -1. A later unforced ensureCollection then
		/// reports the collection as not set up.
		/// </summary>
		private protected override unsafe int selectElements(short selectionType)
		{
			if (myDyChart != null) {
				mySelectionType = selectionType;
				return getCount();
			} 
			
			mySelectionType = -1;
			return 0;
		}

		/// <summary>
		/// The void pointer is cast to DyBarGroup without a check, so callers must pass a group
		/// element.
		/// </summary>
		private protected override unsafe NeAutoCmdTarget createAndInitializeAndGetAutomationObject(void* objectAsVoidPtr)
		{
			VcGroup group = (VcGroup)((ActXBaseControl*)getOleControl())->createAutomationObject(1010);

			group.initialize(getOleControl(), myDyChart, (DyBarGroup*)objectAsVoidPtr);
			return group;
		}

		// collection iterator:
		private protected override unsafe void getFirstCollectionElement(int* objType, void** objectWRTobjType)
		{
			*objType = 0;
			*objectWRTobjType = null;

			// Dropping the old iterator makes initializeIterator rebuild it, so every enumeration
			// restarts from the first group.
			if (myGroupIterator != null)
			{
				Marshal.FreeHGlobal(new IntPtr(myGroupIterator));
				myGroupIterator = null;
			}

			getNextCollectionElement(objType, objectWRTobjType);
		}

		private protected override unsafe void getNextCollectionElement(int* objType, void** objectWRTobjType)
		{
			*objType = 0;
			*objectWRTobjType = null;

			// try to create the initial group list iterator:
			//
			if (initializeIterator(myDySuperGroup) == 0)
				return;		// process finished, no elements in collection

			*objType = myVCObjectType;

			*objectWRTobjType = getNextGroup(mySelectionType, myDySuperGroup);
		}

		/// <summary>
		/// Frees the iterator at the end of an enumeration so the next one rebuilds it.
		/// </summary>
		private protected override unsafe void handleLastCollectionElementReached()
		{
			if (myGroupIterator != null)
			{
				Marshal.FreeHGlobal(new IntPtr(myGroupIterator));
				myGroupIterator = null;
			}
		}

		// overriding functions of NeAutoElementBaseCollection:

		private protected override int ensureCollection(int force)
		{
			// Only a forced call selects all. Otherwise an unselected collection gives 0 here and
			// -1 from ensureCollectionGetCount, which is distinct from a real count of zero.
			if((mySelectionType == -1) && (force == 1))
				selectAll();

			if (mySelectionType == -1)
				return 0;

			return 1;
		}

		private protected override int ensureCollectionGetCount(int force)
		{
			if (ensureCollection(force) == 1)
				return getCount();
			else
				return -1;
		}

		~NeAutoGroupCollection()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
