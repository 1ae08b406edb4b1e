/*
 * Sealed date line grid collection with an internal constructor, so only this assembly creates it.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcDateLineGridCollection : NeAutoDateLineGridCollection
    {
        internal VcDateLineGridCollection()
        {
        }
    }
}
