/*
 * Sealed profile that NeAutoProfileCollection creates, adding nothing to NeAutoProfile.
 */
namespace DRASATRO.XGantt;

using DRASATRO.XGantt;

public sealed class VcCalendarProfile : global::
	DRASATRO.XGantt.NeAutoProfile
{
	internal VcCalendarProfile()
	{
	}
}
