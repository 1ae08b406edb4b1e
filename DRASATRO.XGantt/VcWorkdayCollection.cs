/*
 * Sealed workday collection with an internal constructor and no members of its own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public sealed class VcWorkdayCollection : NeAutoWorkdayCollection
	{
		internal VcWorkdayCollection() : base()
		{
		}
	}
}
