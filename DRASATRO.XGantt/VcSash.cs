/*
 * A public sealed sash type whose behavior all comes from NeAutoSash.
 */
namespace DRASATRO.XGantt {
    public sealed class VcSash : NeAutoSash {
        internal VcSash() {
        }
    }
}
