/*
 * Sealed profile collection that adds nothing to its base, constructed only internally.
 */
namespace DRASATRO.XGantt;

using DRASATRO.XGantt;

public sealed class VcCalendarProfileCollection : global::
	DRASATRO.XGantt.NeAutoProfileCollection
{
	internal VcCalendarProfileCollection()
	{
	}
}
