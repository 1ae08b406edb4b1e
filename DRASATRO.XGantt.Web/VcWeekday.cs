/*
 * Names the seven weekdays, numbered from Monday as 1 to Sunday as 7.
 */
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{
	public enum VcWeekday
	{
		vcSunday	= 7,
		vcSaturday	= 6,
		vcFriday	= 5,
		vcThursday	= 4,
		vcWednesday	= 3,
		vcTuesday	= 2,
		vcMonday	= 1,
	}
}
