/*
 * Names four time units, day down to second, with explicit values 5 through 8.
 */
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{
	public enum VcTimeUnit
	{
		vcDay	= 5,
		vcHour	= 6,
		vcMinute	= 7,
		vcSecond	= 8,
	}
}
