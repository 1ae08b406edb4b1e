/*
 * Sealed workweek collection, internally constructed, with no added members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace DRASATRO.XGantt
{
	public sealed class VcWorkweekCollection : NeAutoWorkweekCollection
	{
		internal VcWorkweekCollection() : base()
		{
		}
	}
}
