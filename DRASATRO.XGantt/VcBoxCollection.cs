/*
 * Sealed box collection whose items come from the inherited VcBox factory.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBoxCollection : NeAutoBoxCollection
    {
        internal unsafe VcBoxCollection()
        {
        }
    }
}
