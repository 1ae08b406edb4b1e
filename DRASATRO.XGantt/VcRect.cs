/*
 * A sealed rectangle that adds nothing to NeAutoRect's edges, width and height.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcRect : NeAutoRect
	{
		internal VcRect()
		{
		}
	}
}
