/*
 * Event data for a curve being modified, with the increment held as a double and read with
 * getdouble from value slot 3. The curve is object 1, and the dates are values 1 and 2.
 */
using System;

namespace DRASATRO.XGantt {
    public sealed class VcCurveModifyingExEventArgs : VcBaseEventArgs {
        internal VcCurveModifyingExEventArgs(VcCurve object1, DateTime value1, DateTime value2, double value3, int value4) : base(object1, value1, value2, value3, value4) {
        }

        public VcCurve Curve => (VcCurve)getObject(1);
        public DateTime LeftDate => getDateTime(1);
        public DateTime RightDate => getDateTime(2);
        public double Increment => getdouble(3);

        /// <summary>
        /// The only writable value, cast to and from an int in value slot 4.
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
