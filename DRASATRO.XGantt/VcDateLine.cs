/*
 * Sealed public form of the date line; only code inside the assembly can construct it.
 */
namespace DRASATRO.XGantt {
    public sealed class VcDateLine : NeAutoDateLine {
        internal VcDateLine() {
        }
    }
}
