/*
 * Group collection that replaces the base's native collection with a group list iterator. A
 * selection type stands in for the collection, and groups are read one at a time from an iterator
 * that starts at the super group or, if none was given, at the chart's top group.
 * getFirstCollectionElement frees any old iterator so each walk starts fresh.
 * getNextCollectionElement builds the iterator on demand and reads the next group, and reaching
 * the end frees the iterator again. Counting asks the chart for the number of groups under the
 * super group, using a query picked by the selection type.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public partial class NeAutoGroupCollection : NeAutoDataRecordBaseCollection {
        /// <summary>
        /// Group whose subgroups are walked and counted. For the iterator, null means the chart's
        /// top group; the count query receives it as it is.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyBarGroup* myDySuperGroup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myIsDummySuperGroup;

        /// <summary>
        /// Iterator of the current walk, 16 bytes of native memory. It is null when no walk is in
        /// progress and is built by initializeIterator.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyBarGroup.GroupListIterator* myGroupIterator;

        internal unsafe NeAutoGroupCollection() {
            try {
                EnableAutomation();
                EnableTypeLib();
                mySelectionType = -1;
                // selectAll uses type 0 here, so the first count or walk selects type 0.
                myAllSelectionType = 0;
                myGroupIterator = null;
                myIsDummySuperGroup = 0;
                myDySuperGroup = null;
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        private unsafe void releaseResources() {
            // A registered collection is handed back to the control to deregister and dispose; an
            // unregistered one that is not yet disposed is disposed directly.
            if (myIsRegistered != 0) {
                CFrameWnd* oleControl = myOleControl;
                if (oleControl != null) {
                    Module1.DeregisterAndDispose((ActXBaseControl*)oleControl, this);
                }
            } else if (myIsDisposed == 0) {
                dispose();
            }
        }

        internal unsafe void initialize(CFrameWnd* oleControl, DyChart* chart, DyBarGroup* superGroup) {
            base.initialize(oleControl, chart);
            // Stored after base initialization; later walks start at this group and counts are
            // asked for below it.
            myDySuperGroup = superGroup;
        }

        internal override int isA(int classType) {
            // Only 40702 matches here; the base collection's code 40402 is not accepted.
            if (classType == 40702) {
                return 1;
            } else {
                return 0;
            }
        }

        internal override int getClassType() {
            return 40702;
        }

        /// <summary>
        /// The group handler's query for each selection type 0 to 5.
        /// </summary>
        private static readonly int[] mySelectionQueries = { 275, 273, 274, 276, 784, 1296 };

        /// <summary>
        /// The groups of the selection below the super group; a collection never selected counts
        /// as all groups, and types outside 0 to 5 count none.
        /// </summary>
        internal override unsafe int getCount() {
            if (myDyChart == null) {
                return 0;
            }
            // An unset selection is replaced by selectAll, which sets type 0 and calls getCount
            // itself, so on that first call the count is queried twice.
            if (mySelectionType == -1) {
                selectAll();
            }
            // Example: type 2 picks the third query in the table, while type 6 or -2 falls outside
            // it and yields 0.
            if (mySelectionType < 0 || mySelectionType >= mySelectionQueries.Length) {
                return 0;
            }
            return Module1.GetNoOfGroups(myDyChart, mySelectionQueries[mySelectionType], myDySuperGroup);
        }

        /// <summary>
        /// Without a chart the selection goes back to -1 and nothing is counted.
        /// </summary>
        internal override unsafe int selectElements(short selectionType) {
            if (myDyChart != null) {
                // The type is stored before counting because getCount reads it; the count for the
                // new selection is returned.
                mySelectionType = selectionType;
                return getCount();
            }
            mySelectionType = -1;
            return 0;
        }

        /// <summary>
        /// Builds the iterator once, over the super group or else the chart's top group; 0 when
        /// the chart has no groups.
        /// </summary>
        internal unsafe int initializeIterator(DyBarGroup* superGroup) {
            // A chart with no top group builds no iterator, even when a super group is given.
            DyBarGroup* topGroup = myDyChart != null ? Module1.GetTopGroup(myDyChart) : null;
            if (topGroup == null) {
                return 0;
            }
            // An existing iterator is kept, so successive calls continue the same walk. The super
            // group only matters when the iterator is first built.
            if (myGroupIterator == null) {
                myGroupIterator = (DyBarGroup.GroupListIterator*)Marshal.AllocHGlobal(16);
                Module1.InitGroupListIterator(myGroupIterator, superGroup != null ? superGroup : topGroup);
            }
            return 1;
        }

        /// <summary>
        /// The group at the iterator, which then moves on; 0 past the last group.
        /// </summary>
        internal unsafe long getNextGroup(tagSelectionTypeEnum selectionType, DyBarGroup* superGroup) {
            DyBarGroup* group = Module1.GroupListIteratorCurrent(myGroupIterator);
            if (group != null) {
                // The position advances only past a real group, so at the end it stays where it
                // is.
                myGroupIterator->position++;
            }
            // Returned as a long so the caller can store it in the void* slot as a 64-bit value.
            return (long)group;
        }

        internal override unsafe void getFirstCollectionElement(int* objType, void** @object) {
            *objType = 0;
            *(long*)@object = 0L;
            // Freeing the old iterator makes the following call build a new one, so every walk
            // restarts at the first group even if the previous walk stopped early.
            DyBarGroup.GroupListIterator* groupIterator = myGroupIterator;
            if (groupIterator != null) {
                Module1.delete(groupIterator, 16ul);
                myGroupIterator = null;
            }
            getNextCollectionElement(objType, @object);
        }

        internal override unsafe void getNextCollectionElement(int* objType, void** @object) {
            *objType = 0;
            *(long*)@object = 0L;
            // Without an iterator, both outputs stay zero, which getNextElement treats as the end
            // of the walk.
            if (initializeIterator(myDySuperGroup) != 0) {
                *objType = myVCObjectType;
                *(long*)@object = getNextGroup((tagSelectionTypeEnum)mySelectionType, myDySuperGroup);
            }
        }

        internal override unsafe void handleLastCollectionElementReached() {
            // With the iterator freed, a further getNextElement after the end builds a new one and
            // starts over at the first group.
            DyBarGroup.GroupListIterator* groupIterator = myGroupIterator;
            if (groupIterator != null) {
                Module1.delete(groupIterator, 16ul);
                myGroupIterator = null;
            }
        }

        internal override int ensureCollection(int force) {
            // Here a collection counts as ready once a selection type is set. With force 1 and a
            // chart, selectAll sets type 0 and the result is 1. Without a chart, selectElements
            // resets the type to -1 and the result is 0.
            if (mySelectionType == -1) {
                if (force == 1) {
                    selectAll();
                }

                int result;
                if (mySelectionType == -1) {
                    result = 0;
                } else {
                    result = 1;
                }

                return result;
            }

            return 1;
        }

        internal override int ensureCollectionGetCount(int force) {
            int result;
            // Counts through getCount rather than a native collection count; -1 when no selection
            // could be made.
            if (ensureCollection(force) == 1) {
                result = getCount();
            } else {
                result = -1;
            }

            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    releaseResources();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
