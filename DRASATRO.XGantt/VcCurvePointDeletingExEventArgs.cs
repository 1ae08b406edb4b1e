/*
 * Event data for deleting a curve point whose value is a double, read with getdouble from value
 * slot 2. The curve is object 1 and the point's date is value 1.
 */
using System;

namespace DRASATRO.XGantt {
    public sealed class VcCurvePointDeletingExEventArgs : VcBaseEventArgs {
        internal VcCurvePointDeletingExEventArgs(VcCurve object1, DateTime value1, double value2, int value3) : base(object1, value1, value2, value3) {
        }

        public VcCurve Curve => (VcCurve)getObject(1);
        public DateTime PointDate => getDateTime(1);
        public double Value => getdouble(2);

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
