/*
 * Sealed data definition type with an internal constructor, so only this assembly creates it.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcDataDefinition : NeAutoDataDefinition
    {
        internal VcDataDefinition()
        {
        }
    }
}
