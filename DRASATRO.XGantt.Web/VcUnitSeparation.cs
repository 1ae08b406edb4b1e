/*
 * Names three separation styles; their explicit values are not in sequence.
 */
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{
	public enum VcUnitSeparation
	{
		vcUSTick	= 1035,
		vcUSNone	= 1,
		vcUSFullLine	= 4,
	}
}
