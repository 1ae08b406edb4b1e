/*
 * Event data that carries only the modified date line, read back as object 1.
 */
namespace DRASATRO.XGantt {
    public sealed class VcDateLineModifiedEventArgs : VcBaseEventArgs {
        internal VcDateLineModifiedEventArgs(VcDateLine object1) : base(object1) {
        }

        public VcDateLine DateLine => (VcDateLine)getObject(1);
    }
}
