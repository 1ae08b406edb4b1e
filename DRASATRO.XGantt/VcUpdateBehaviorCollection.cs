/*
 * Sealed update behavior collection that adds nothing to its base.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcUpdateBehaviorCollection : NeAutoUpdateBehaviorCollection
	{
		internal VcUpdateBehaviorCollection()
		{
		}
	}
}
