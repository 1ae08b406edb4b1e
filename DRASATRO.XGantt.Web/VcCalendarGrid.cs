/*
 * Sealed calendar grid type that the calendar grid collection and createNewAutoGrid instantiate.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcCalendarGrid : NeAutoCalendarGrid
    {
        internal VcCalendarGrid()
        {
        }
    }
}
