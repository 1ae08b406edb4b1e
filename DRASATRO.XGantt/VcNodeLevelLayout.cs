/*
 * Sealed node level layout; its settings come from NeAutoLevelLayout.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcNodeLevelLayout : NeAutoNodeLevelLayout
	{
		internal VcNodeLevelLayout()
		{
		}
	}
}
