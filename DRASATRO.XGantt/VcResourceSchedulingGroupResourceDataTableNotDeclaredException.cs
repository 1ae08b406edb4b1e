/*
 * Sealed ApplicationException adding nothing to its base; of its three constructors, only the one
 * taking a single message string is public, and the rest are internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcResourceSchedulingGroupResourceDataTableNotDeclaredException : ApplicationException
	{
		internal VcResourceSchedulingGroupResourceDataTableNotDeclaredException(string message, Exception e) : base(message, e)
		{
		}

		public VcResourceSchedulingGroupResourceDataTableNotDeclaredException(string message) : base(message)
		{
		}

		internal VcResourceSchedulingGroupResourceDataTableNotDeclaredException()
		{
		}
	}
}
