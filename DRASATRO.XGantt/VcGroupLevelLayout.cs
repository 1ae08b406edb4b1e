/*
 * Sealed group level layout; its settings come from NeAutoLevelLayout.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcGroupLevelLayout : NeAutoGroupLevelLayout
	{
		internal VcGroupLevelLayout()
		{
		}
	}
}
