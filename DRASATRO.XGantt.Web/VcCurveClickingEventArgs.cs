/*
 * Event data for a curve click, read from the base argument slots. Object slot 1 holds the curve
 * and long slots 1 and 2 hold X and Y. Long slot 3 holds the return status, the only value a
 * handler can change.
 */
namespace DRASATRO.XGantt.Web
{
    using DRASATRO.XGantt.Web;
    using System.Runtime.CompilerServices;

    public sealed class VcCurveClickingEventArgs : VcBaseEventArgs
    {
        internal VcCurveClickingEventArgs(VcCurve object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
        {
        }

        public VcCurve Curve
        {
            get
            {
                return (VcCurve) this.getObject(1);
            }
        }

        public VcReturnStatus ReturnStatus
        {
            get
            {
                return (VcReturnStatus) this.getlong(3);
            }
            set
            {
                // The enum is stored as its int value in slot 3, and the getter casts it back.
                this.setlong(3, (int) value);
            }
        }

        public int X
        {
            get
            {
                return this.getlong(1);
            }
        }

        public int Y
        {
            get
            {
                return this.getlong(2);
            }
        }
    }
}
