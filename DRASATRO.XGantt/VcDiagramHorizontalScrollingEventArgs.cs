/*
 * Event data for a horizontal diagram scroll. Slots 1 and 2 hold the start and end dates, slot 3
 * the scroll action, and slot 4 a ReturnStatus that a handler may overwrite.
 */
using System;

namespace DRASATRO.XGantt {
    public sealed class VcDiagramHorizontalScrollingEventArgs : VcBaseEventArgs {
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

        public VcScrollAction ScrollAction {
            get {
                return (VcScrollAction)getlong(3);
            }
        }

        public VcReturnStatus ReturnStatus {
            get {
                return (VcReturnStatus)getlong(4);
            }
            // Writes the enum's int value back into slot 4 through setlong.
            set {
                setlong(4, (int)value);
            }
        }

        internal VcDiagramHorizontalScrollingEventArgs(DateTime value1, DateTime value2, int value3, int value4)
            : base(value1, value2, value3, value4) {
        }
    }
}
