/*
 * Sealed update behavior context; the key and editability logic are inherited.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcUpdateBehaviorContext : NeAutoUpdateBehaviorContext
	{
		internal VcUpdateBehaviorContext()
		{
		}
	}
}
