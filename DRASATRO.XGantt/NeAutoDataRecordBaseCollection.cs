/*
 * Base for automation collections that walk a chart's elements with a cursor. getFirstElement
 * resets the cursor and makes sure a native collection exists, calling selectAll when there is
 * none. Each getNextElement then asks for the first or the next native element, advances the
 * cursor and wraps the element through a subclass hook. The native collection pointer, the cursor
 * index and the selection types are shared state across these calls, so a walk has to begin with
 * getFirstElement. Subclasses supply selection, wrapping and end-of-walk handling through the
 * virtual methods, whose base versions return null or zero or do nothing.
 */
using System.Collections;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public partial class NeAutoDataRecordBaseCollection : NeAutoBase {
        /// <summary>
        /// Native collection being walked. It is null until a subclass builds one.
        /// removeOldCollection deletes it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe VfCollection* myVfCollection;

        /// <summary>
        /// Cursor for getNextElement: 0 asks for the first native element, any other value asks for
        /// the next one. It counts the elements handed out since getFirstElement.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myCurIndex;

        /// <summary>
        /// Current selection type; -1 while none has been chosen.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal short mySelectionType;

        /// <summary>
        /// Type that selectAll passes to selectElements. It is -1 here unless a subclass sets its
        /// own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal short myAllSelectionType;

        /// <summary>
        /// Object type reported for each element. It starts at -1, and the group collection writes
        /// it out with every group.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myVCObjectType;

        internal unsafe NeAutoDataRecordBaseCollection() {
            try {
                myVfCollection = null;
                myCurIndex = 0;
                mySelectionType = -1;
                myAllSelectionType = -1;
                myVCObjectType = -1;
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        private void releaseResources() {
        }

        internal override unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart) {
            base.initialize(oleControl, dyChart);
            // Registers this collection with the control for disposal; the group collection's
            // releaseResources later deregisters it through DeregisterAndDispose on the same
            // control.
            Module1.RegisterForDisposing((ActXBaseControl*)myOleControl, this);
        }

        internal override void dispose() {
            // Skipped once myIsDisposed is nonzero. The native collection is removed before the
            // base dispose runs.
            if (myIsDisposed == 0) {
                removeOldCollection();
                base.dispose();
            }
        }

        internal override int isA(int classType) {
            // Only the exact code 40402 matches, and codes of base classes are not checked here.
            if (classType == 40402) {
                return 1;
            } else {
                return 0;
            }
        }

        internal override int getClassType() {
            return 40402;
        }

        internal object FirstElement() {
            return getFirstElement();
        }

        internal object NextElement() {
            return getNextElement();
        }

        internal unsafe object ElementByName(char* elementName) {
            return getElementByName(elementName);
        }

        internal int GetCount() {
            return getCount();
        }

        internal IEnumerator GetNewEnum() {
            return getNewEnum();
        }

        internal int SelectElements(short selectionType) {
            return selectElements(selectionType);
        }

        internal virtual unsafe object getElementByName(char* elementName) {
            return null;
        }

        internal virtual int selectElements(short selectionType) {
            return 0;
        }

        internal virtual unsafe NeAutoCmdTarget createAndInitializeAndGetAutomationObject(void* @object) {
            return null;
        }

        internal virtual void selectAll() {
            selectElements(myAllSelectionType);
        }

        /// <summary>
        /// Zeroes both outputs before asking the native collection for its first element, so a call
        /// that writes nothing leaves type 0 and a null object for the caller. The object slot is
        /// cleared as a 64-bit value.
        /// </summary>
        internal virtual unsafe void getFirstCollectionElement(int* objType, void** @object) {
            *objType = 0;
            *(long*)@object = 0L;
            Module1.GetFirstElement(myVfCollection, objType, (VfObject**)@object);
        }

        /// <summary>
        /// Works like getFirstCollectionElement but asks the native collection for its next
        /// element.
        /// </summary>
        internal virtual unsafe void getNextCollectionElement(int* objType, void** @object) {
            *objType = 0;
            *(long*)@object = 0L;
            Module1.GetNextElement(myVfCollection, objType, (VfObject**)@object);
        }

        /// <summary>
        /// Returns 1 when a native collection exists. With force 1 and none present, it first calls
        /// selectAll, which lets a subclass build one. Example: a null field with force 0 returns 0
        /// without selecting anything.
        /// </summary>
        internal virtual unsafe int ensureCollection(int force) {
            if (myVfCollection == null && force == 1) {
                selectAll();
            }
            return myVfCollection == null ? 0 : 1;
        }

        internal virtual unsafe void removeOldCollection() {
            // The field is cleared before DeleteCollection, so it never refers to a collection
            // that has been deleted.
            VfCollection* collection = myVfCollection;
            if (collection != null) {
                myVfCollection = null;
                Module1.DeleteCollection(collection);
            }
        }

        /// <summary>
        /// Resets the cursor and builds the collection before handing on. Null means there is no
        /// chart or no collection.
        /// </summary>
        internal virtual unsafe object getFirstElement() {
            // Without a chart there is nothing to walk, so null is returned and the cursor is left
            // unchanged.
            if (myDyChart != null) {
                // Resetting to 0 makes the getNextElement call below fetch the first native
                // element.
                myCurIndex = 0;
                if (ensureCollection(1) == 1) {
                    return getNextElement();
                }
            }
            return null;
        }

        /// <summary>
        /// The element at the cursor as its automation object; past the last one the subclass is
        /// told and null is returned.
        /// </summary>
        internal virtual unsafe object getNextElement() {
            int objType;
            void* @object;
            if (myCurIndex == 0) {
                getFirstCollectionElement(&objType, &@object);
            } else {
                getNextCollectionElement(&objType, &@object);
            }
            if (@object == null) {
                handleLastCollectionElementReached();
                return null;
            }
            // The cursor moves on before wrapping. If the subclass returns no automation object,
            // that element yields null, which getNewEnum takes as the end and stops filling.
            myCurIndex++;
            NeAutoCmdTarget automationObject = createAndInitializeAndGetAutomationObject(@object);
            // The caller receives the wrapper's IDispatch, not the wrapper object itself.
            return automationObject != null ? automationObject.GetIDispatch(0) : null;
        }

        internal virtual unsafe int getCount() {
            if (myDyChart != null) {
                // -1 means no collection could be ensured, and it is reported as a count of 0.
                int num = ensureCollectionGetCount(1);
                return num == -1 ? 0 : num;
            }
            return 0;
        }

        internal virtual IEnumerator getNewEnum() {
            // The count fixes the enumerator's size, and the loop stops at the count or at the
            // first null element, whichever comes first. Example: with count 3 and a null second
            // element, only one item is added.
            int count = getCount();
            NeAutoEnumVariant enumVariant = new NeAutoEnumVariant();
            enumVariant.initialize(count);
            object element = getFirstElement();
            for (int i = 0; i < count && element != null; i++) {
                enumVariant.addItem(element, i, 1);
                element = getNextElement();
            }
            return enumVariant;
        }

        /// <summary>
        /// Hook for when the walk runs past the last element; the base does nothing here.
        /// </summary>
        internal virtual void handleLastCollectionElementReached() {
        }

        /// <summary>
        /// Returns the native collection's count, or -1 when ensureCollection leaves no collection;
        /// getCount turns that -1 into 0.
        /// </summary>
        internal virtual unsafe int ensureCollectionGetCount(int force) {
            int result;
            if (ensureCollection(force) == 1) {
                result = Module1.GetCollectionCount(myVfCollection);
            } else {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// releaseResources runs inside try, so base disposal still happens if it throws.
        /// </summary>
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
