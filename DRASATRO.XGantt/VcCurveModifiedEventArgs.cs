/*
 * Event data that carries only the modified curve, read back as object 1.
 */
namespace DRASATRO.XGantt {
    public sealed class VcCurveModifiedEventArgs : VcBaseEventArgs {
        internal VcCurveModifiedEventArgs(VcCurve object1) : base(object1) {
        }

        public VcCurve Curve => (VcCurve)getObject(1);
    }
}
