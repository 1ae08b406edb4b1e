/*
 * Event data for a date line being modified. The line is object 1, and the writable return status
 * is the only value, kept as an int in value slot 1.
 */
namespace DRASATRO.XGantt {
    public sealed class VcDateLineModifyingEventArgs : VcBaseEventArgs {
        internal VcDateLineModifyingEventArgs(VcDateLine object1, int value1) : base(object1, value1) {
        }

        public VcDateLine DateLine => (VcDateLine)getObject(1);

        public VcReturnStatus ReturnStatus {
            get {
                return (VcReturnStatus)getlong(1);
            }
            set {
                setlong(1, (int)value);
            }
        }
    }
}
