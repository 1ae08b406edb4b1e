/*
 * Calendar grid automation type built on NeAutoGridBase, which turns on automation and type
 * library support when constructed.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public class NeAutoCalendarGrid : NeAutoGridBase
    {
        private protected NeAutoCalendarGrid()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }
    }
}
