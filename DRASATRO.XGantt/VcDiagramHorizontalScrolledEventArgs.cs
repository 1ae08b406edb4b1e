/*
 * Carries the diagram's current start and end dates, read through getDateTime from slots 1 and 2,
 * and the scroll action from slot 3.
 */
using System;

namespace DRASATRO.XGantt {
    public sealed class VcDiagramHorizontalScrolledEventArgs : VcBaseEventArgs {
        public DateTime CurStartDate {
            get {
                return getDateTime(1);
            }
        }

        public DateTime CurEndDate {
            get {
                return getDateTime(2);
            }
        }

        /// <summary>
        /// The cast does not check that the stored int is a defined VcScrollAction member.
        /// </summary>
        public VcScrollAction ScrollAction {
            get {
                return (VcScrollAction)getlong(3);
            }
        }

        internal VcDiagramHorizontalScrolledEventArgs(DateTime value1, DateTime value2, int value3)
            : base(value1, value2, value3) {
        }
    }
}
