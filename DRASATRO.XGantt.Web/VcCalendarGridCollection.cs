/*
 * Sealed calendar grid collection with an internal constructor, so only this assembly creates it.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcCalendarGridCollection : NeAutoCalendarGridCollection
    {
        internal VcCalendarGridCollection()
        {
        }
    }
}
