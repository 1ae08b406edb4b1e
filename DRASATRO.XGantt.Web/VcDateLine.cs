/*
 * Sealed date line type that NeAutoDateLineCollection creates for each element.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcDateLine : NeAutoDateLine
    {
        internal VcDateLine()
        {
        }
    }
}
