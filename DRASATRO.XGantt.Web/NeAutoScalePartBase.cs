/*
 * Base for parts of a chart scale that keeps the owning DyScale and builds the automation objects
 * for sections, ribbons and grids. initialize forwards to the base first and then stores the scale
 * that getDyScale returns.
 */
namespace DRASATRO.XGantt.Web
{
    using DRASATRO.Web;

    public unsafe class NeAutoScalePartBase : NeAutoAttributeEx
    {
        private protected DyScale* myDyScale;

        private protected NeAutoScalePartBase()
        {
            this.myDyScale = null;
        }

        internal NeAutoSection createNewAutoSection()
        {
            return new VcSection();
        }

        internal unsafe NeAutoGridBase createNewAutoGrid(int vcGridType)
        {
            NeAutoGridBase base2 = null;
            // Grid types 1 and 2 both give a VcDateLineGrid and 0x8b gives a VcCalendarGrid; any
            // other type returns null.
            switch (vcGridType)
            {
                case 1:
                    return new VcDateLineGrid();

                case 2:
                    base2 = new VcDateLineGrid();
                    break;
            }
            if (vcGridType == 0x8b)
            {
                return new VcCalendarGrid();
            }
            return base2;
        }

        internal DyScale* getDyScale()
        {
            return this.myDyScale;
        }

        internal NeAutoRibbon createNewAutoRibbon()
        {
            return new VcRibbon();
        }

        internal void initialize(CObject* oleControl, DyChart* dyChart, NeBAListItemObject* element, DyHandler* dyElementHandler, int elementType, DyScale* dyScale)
        {
            base.initialize(oleControl, dyChart, element, dyElementHandler, elementType);
            this.myDyScale = dyScale;
        }
    }
}
