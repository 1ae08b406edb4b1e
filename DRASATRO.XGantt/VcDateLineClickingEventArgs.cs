/*
 * Event data for a click on a date line. The line is object 1, and X and Y are integers in value
 * slots 1 and 2.
 */
namespace DRASATRO.XGantt {
    public sealed class VcDateLineClickingEventArgs : VcBaseEventArgs {
        internal VcDateLineClickingEventArgs(VcDateLine object1, int value1, int value2, int value3) : base(object1, value1, value2, value3) {
        }

        public VcDateLine DateLine => (VcDateLine)getObject(1);
        public int X => getlong(1);
        public int Y => getlong(2);

        /// <summary>
        /// Writable status stored as an int in value slot 3.
        /// </summary>
        public VcReturnStatus ReturnStatus {
            get {
                return (VcReturnStatus)getlong(3);
            }
            set {
                setlong(3, (int)value);
            }
        }
    }
}
