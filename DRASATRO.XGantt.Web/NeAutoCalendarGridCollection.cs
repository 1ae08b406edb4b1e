/*
 * Collection of calendar grids that wraps each element in a new VcCalendarGrid and reports 0x8b as
 * its default element subtype. NeAutoScalePartBase.createNewAutoGrid maps that same value to a
 * VcCalendarGrid.
 */
namespace DRASATRO.XGantt.Web
{
    using DRASATRO.Web;

    public class NeAutoCalendarGridCollection : NeAutoElementBaseCollection
    {
        private protected NeAutoCalendarGridCollection()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }

        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcCalendarGrid();
        }

        private protected override int getDefaultElementSubType()
        {
            return 0x8b;
        }
    }
}
