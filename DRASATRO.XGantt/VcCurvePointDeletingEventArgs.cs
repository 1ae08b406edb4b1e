/*
 * Event data for deleting a curve point. The curve is object 1, the point's date is value 1 and
 * its integer value is value 2, all read back by position from the base.
 */
using System;

namespace DRASATRO.XGantt {
    public sealed class VcCurvePointDeletingEventArgs : VcBaseEventArgs {
        internal VcCurvePointDeletingEventArgs(VcCurve object1, DateTime value1, int value2, int value3) : base(object1, value1, value2, value3) {
        }

        public VcCurve Curve => (VcCurve)getObject(1);
        public DateTime PointDate => getDateTime(1);
        public int Value => getlong(2);

        /// <summary>
        /// Writable status kept as an int in value slot 3 and cast to and from VcReturnStatus.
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
