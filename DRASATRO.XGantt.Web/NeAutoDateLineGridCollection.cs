/*
 * Collection of date line grids that wraps each element in a new VcDateLineGrid and reports 1 as
 * its default element subtype. createNewAutoGrid in NeAutoScalePartBase maps that same value to
 * VcDateLineGrid.
 */
namespace DRASATRO.XGantt.Web
{
    using DRASATRO.Web;

    public class NeAutoDateLineGridCollection : NeAutoElementBaseCollection
    {
        private protected NeAutoDateLineGridCollection()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }

        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcDateLineGrid();
        }

        private protected override int getDefaultElementSubType()
        {
            return 1;
        }
    }
}
