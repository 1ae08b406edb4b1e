/*
 * Sealed public form of the date line collection; only code inside the assembly can construct it.
 */
namespace DRASATRO.XGantt {
    public sealed class VcDateLineCollection : NeAutoDateLineCollection {
        internal VcDateLineCollection() {
        }
    }
}
