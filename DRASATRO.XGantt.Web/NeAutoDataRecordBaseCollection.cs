/*
 * Base for collections of data records that are walked through a native VfCollection held in
 * myVfCollection. The entry points forward to virtual methods that subclasses override; in this
 * class most of those return null, 0 or nothing. The collection is built lazily: ensureCollection
 * with force 1 calls selectAll, which calls selectElements with myAllSelectionType. Both counting
 * and getting the first element go through it. getFirstElement resets myCurIndex to 0 before
 * handing over to getNextElement.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using System.Collections;

    public unsafe partial class NeAutoDataRecordBaseCollection : NeAutoBase
    {
        private protected int myCurIndex;
        private protected short myAllSelectionType;
        private protected short mySelectionType;
        private protected int myVCObjectType;
        private protected VfCollection* myVfCollection;

        private protected NeAutoDataRecordBaseCollection()
        {
            this.myVfCollection = null;
            this.myCurIndex = 0;
            // All three type fields start at -1. Because the base selectElements only returns 0,
            // selectAll leaves myVfCollection null until an override fills it.
            this.mySelectionType = -1;
            this.myAllSelectionType = -1;
            this.myVCObjectType = -1;
        }

        private protected object FirstElement()
        {
            return this.getFirstElement();
        }

        private protected object NextElement()
        {
            return this.getNextElement();
        }

        unsafe private protected object ElementByName(char* elementName)
        {
            return this.getElementByName(elementName);
        }

        private protected int GetCount()
        {
            return this.getCount();
        }

        private protected IEnumerator GetNewEnum()
        {
            return this.getNewEnum();
        }

        private protected int SelectElements(short selectionType)
        {
            return this.selectElements(selectionType);
        }

        internal override int isA(int classType)
        {
            // isA matches only 0x9dd2, while isKindOf also accepts any code the base class
            // accepts. getClassType returns the same 0x9dd2, so the three values must stay equal.
            if (classType != 0x9dd2)
            {
                return 0;
            }
            return 1;
        }

        internal override int isKindOf(int classType)
        {
            if ((classType != 0x9dd2) && (base.isKindOf(classType) == 0))
            {
                return 0;
            }
            return 1;
        }

        private protected virtual NeAutoCmdTarget createAndInitializeAndGetAutomationObject(void* @object)
        {
            return null;
        }

        unsafe private protected virtual int ensureCollection(int force)
        {
            // Only force equal to 1 triggers selectAll; any other value just reports whether a
            // collection already exists. The result is 1 when myVfCollection is set afterwards and
            // 0 otherwise.
            if ((this.myVfCollection == null) && (force == 1))
            {
                this.selectAll();
            }
            if (this.myVfCollection == null)
            {
                return 0;
            }
            return 1;
        }

        unsafe private protected virtual int ensureCollectionGetCount(int force)
        {
            if (this.ensureCollection(force) == 1)
            {
                return Module1.GetCollectionCount(this.myVfCollection);
            }
            // -1 signals that no collection could be obtained, which keeps it distinct from a real
            // count of 0.
            return -1;
        }

        private protected virtual object getFirstElement()
        {
            if (this.myDyChart != null)
            {
                // myCurIndex is reset even when the collection then cannot be built. Null comes
                // back when there is no chart or no collection.
                this.myCurIndex = 0;
                if (this.ensureCollection(1) == 1)
                {
                    return this.getNextElement();
                }
            }
            return null;
        }

        unsafe private protected virtual void getFirstCollectionElement(int* objType, void** @object)
        {
            *objType = 0;
            *@object = null;
            // Both outputs are cleared before the native call, so they hold 0 and null if it
            // writes nothing; getNextCollectionElement does the same.
            Module1.GetFirstElement(this.myVfCollection, objType, (VfObject**) @object);
        }

        unsafe private protected virtual object getElementByName(char* elementName)
        {
            return null;
        }

        unsafe private protected virtual void getNextCollectionElement(int* objType, void** @object)
        {
            *objType = 0;
            *@object = null;
            Module1.GetNextElement(this.myVfCollection, objType, (VfObject**) @object);
        }

        unsafe private protected virtual int getCount()
        {
            if (this.myDyChart != null)
            {
                int num = this.ensureCollectionGetCount(1);
                // Maps -1 to 0, so a missing collection and an empty one look alike to callers;
                // with no chart the count is also 0.
                if (num == -1)
                {
                    return 0;
                }
                return num;
            }
            return 0;
        }

        private protected virtual void handleLastCollectionElementReached()
        {
        }

        private protected virtual int selectElements(short selectionType)
        {
            return 0;
        }

        unsafe internal override void initialize(CObject* oleControl, DyChart* dyChart)
        {
            base.initialize(oleControl, dyChart);
            // Registers with the control for disposing only after base setup, so getOleControl
            // already returns the new control.
            Module1.RegisterForDisposing((ActXBaseControl*) this.getOleControl(), this);
        }

        internal override void dispose()
        {
            // myIsDisposed makes a second dispose do nothing. removeOldCollection runs before
            // base.dispose.
            if (this.myIsDisposed == 0)
            {
                this.removeOldCollection();
                base.dispose();
            }
        }

        private protected virtual void selectAll()
        {
            this.selectElements(this.myAllSelectionType);
        }

        internal override int getClassType()
        {
            return 0x9dd2;
        }
    }
}
