/*
 * Names two states, work as 1 and no work as 2.
 */
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{
	public enum VcWorkNoWork
	{
		vcNoWork	= 2,
		vcWork	= 1,
	}
}
