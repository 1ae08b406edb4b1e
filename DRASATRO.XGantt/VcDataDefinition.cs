/*
 * Sealed public form of the data definition; only code inside the assembly can construct it.
 */
namespace DRASATRO.XGantt {
    public sealed class VcDataDefinition : NeAutoDataDefinition {
        internal VcDataDefinition() {
        }
    }
}
