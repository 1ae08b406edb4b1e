/*
 * Sealed update behavior wrapper that NeAutoUpdateBehaviorCollection creates per element.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcUpdateBehavior : NeAutoUpdateBehavior
	{
		internal VcUpdateBehavior()
		{
		}
	}
}
