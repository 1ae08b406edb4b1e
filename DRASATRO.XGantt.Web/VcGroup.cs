/*
 * Sealed group type with an internal constructor, so only this assembly creates it.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcGroup : NeAutoGroup
    {
        internal VcGroup()
        {
        }
    }
}
