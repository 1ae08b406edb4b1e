/*
 * Sealed public form of NeAutoResourceScheduler2, adding only an internal constructor.
 */
using System.Windows.Forms;
using DRASATRO;
namespace DRASATRO.XGantt
{
	public sealed class VcResourceScheduler2 : NeAutoResourceScheduler2
	{
		internal VcResourceScheduler2()
		{
		}
	}
}
