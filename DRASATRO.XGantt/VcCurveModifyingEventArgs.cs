/*
 * Event data for a curve being modified: the curve, left and right dates and an integer increment
 * are read back by position from the base. Objects and values are numbered separately, so the
 * curve is object 1 while the left date is value 1.
 */
using System;

namespace DRASATRO.XGantt {
    public sealed class VcCurveModifyingEventArgs : VcBaseEventArgs {
        internal VcCurveModifyingEventArgs(VcCurve object1, DateTime value1, DateTime value2, int value3, int value4) : base(object1, value1, value2, value3, value4) {
        }

        public VcCurve Curve => (VcCurve)getObject(1);
        public DateTime LeftDate => getDateTime(1);
        public DateTime RightDate => getDateTime(2);
        public int Increment => getlong(3);

        /// <summary>
        /// The only writable value, kept as an int in value slot 4.
        /// </summary>
        public VcReturnStatus ReturnStatus {
            get {
                return (VcReturnStatus)getlong(4);
            }
            set {
                setlong(4, (int)value);
            }
        }
    }
}
