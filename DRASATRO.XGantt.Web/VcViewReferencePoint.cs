/*
 * Names nine reference points of a three-by-three grid, numbered 21 to 29 row by row from top-left
 * to bottom-right.
 */
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{
	public enum VcViewReferencePoint
	{
		vcVRPBottomRight	= 29,
		vcVRPBottomCenter	= 28,
		vcVRPBottomLeft	= 27,
		vcVRPCenterRight	= 26,
		vcVRPCenterCenter	= 25,
		vcVRPCenterLeft	= 24,
		vcVRPTopRight	= 23,
		vcVRPTopCenter	= 22,
		vcVRPTopLeft	= 21,
	}
}
