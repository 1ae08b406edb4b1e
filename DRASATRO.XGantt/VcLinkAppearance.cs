/*
 * Sealed link appearance that adds nothing to NeAutoLinkAppearance's behaviour.
 */
namespace DRASATRO.XGantt;

using DRASATRO.XGantt;

public sealed class VcLinkAppearance : global::
	DRASATRO.XGantt.NeAutoLinkAppearance
{
	internal VcLinkAppearance()
	{
	}
}
