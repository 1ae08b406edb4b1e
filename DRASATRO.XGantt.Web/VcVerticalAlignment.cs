/*
 * Names three vertical alignments: top is 1, bottom 2 and center -1.
 */
using DRASATRO.Web;

namespace DRASATRO.XGantt.Web
{
	public enum VcVerticalAlignment
	{
		vcBottomAligned	= 2,
		vcVerCenterAligned	= -1,
		vcTopAligned	= 1,
	}
}
