/*
 * Sealed hierarchy level layout, constructible only inside this assembly.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcHierarchyLevelLayout : NeAutoHierarchyLevelLayout
	{
		internal VcHierarchyLevelLayout()
		{
		}
	}
}
