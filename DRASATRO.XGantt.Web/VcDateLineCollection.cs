/*
 * Sealed date line collection with an internal constructor, so only this assembly creates it.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcDateLineCollection : NeAutoDateLineCollection
    {
        internal VcDateLineCollection()
        {
        }
    }
}
