/*
 * Sealed curve type that VcCurveClickingEventArgs hands out as its Curve.
 */
namespace DRASATRO.XGantt.Web
{
    public sealed class VcCurve : NeAutoCurve
    {
        internal VcCurve()
        {
        }
    }
}
