/*
 * Collection of date lines that wraps each element in a new VcDateLine; its elements come from the
 * chart's dateLineHandler with element type 8.
 */
namespace DRASATRO.XGantt.Web
{
    using DRASATRO.Web;

    public class NeAutoDateLineCollection : NeAutoElementBaseCollection
    {
        private protected NeAutoDateLineCollection()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }

        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcDateLine();
        }

        private protected override unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType)
        {
            DyChart* myDyChart = this.myDyChart;
            // With no chart both outputs are left untouched, so callers see whatever values they
            // passed in.
            if (myDyChart != null)
            {
                *elementHandler = (DyHandler*) myDyChart->dateLineHandler;
                *elementType = 8;
            }
        }
    }
}
