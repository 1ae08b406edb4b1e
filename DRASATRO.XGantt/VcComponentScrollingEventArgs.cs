/*
 * Event data for a component scroll. It has the same three enum values as the scrolled event, plus
 * a Delta in slot 4 and a writable ReturnStatus in slot 5.
 */
namespace DRASATRO.XGantt {
    public sealed class VcComponentScrollingEventArgs : VcBaseEventArgs {
        public VcComponentType ViewComponent {
            get {
                return (VcComponentType)getlong(1);
            }
        }

        public VcScrollOrientation ScrollOrientation {
            get {
                return (VcScrollOrientation)getlong(2);
            }
        }

        public VcScrollAction ScrollAction {
            get {
                return (VcScrollAction)getlong(3);
            }
        }

        /// <summary>
        /// Returns the raw int from slot 4 without any cast.
        /// </summary>
        public int Delta {
            get {
                return getlong(4);
            }
        }

        public VcReturnStatus ReturnStatus {
            get {
                return (VcReturnStatus)getlong(5);
            }
            // The only setter in this class; it stores the enum's int value in slot 5 through
            // setlong.
            set {
                setlong(5, (int)value);
            }
        }

        internal VcComponentScrollingEventArgs(int value1, int value2, int value3, int value4, int value5)
            : base(value1, value2, value3, value4, value5) {
        }
    }
}
