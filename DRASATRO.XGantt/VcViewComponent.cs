/*
 * Sealed view component; component ID handling comes from NeAutoViewComponent.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcViewComponent : NeAutoViewComponent
	{
		internal VcViewComponent()
		{
		}
	}
}
