/*
 * Sealed concrete box whose constructor adds nothing to NeAutoBox.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBox : NeAutoBox
    {
        internal unsafe VcBox()
        {
        }
    }
}
