/*
 * Sealed link appearance collection that inherits all of its behaviour.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcLinkAppearanceCollection : NeAutoLinkAppearanceCollection
	{
		internal VcLinkAppearanceCollection()
		{
		}
	}
}
