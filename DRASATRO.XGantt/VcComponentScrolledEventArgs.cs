/*
 * Carries the view component, scroll orientation and scroll action of a component scroll, read
 * from slots 1 to 3 of the base event args.
 */
namespace DRASATRO.XGantt {
    public sealed class VcComponentScrolledEventArgs : VcBaseEventArgs {
        public VcComponentType ViewComponent {
            get {
                // The enum casts do not check that the stored int is a defined member.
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

        internal VcComponentScrolledEventArgs(int value1, int value2, int value3)
            : base(value1, value2, value3) {
        }
    }
}
