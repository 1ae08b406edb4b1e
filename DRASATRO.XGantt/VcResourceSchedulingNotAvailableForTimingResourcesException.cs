/*
 * Sealed ApplicationException forwarding its message, or message and inner exception, to the base
 * class; only the message-only constructor is public to callers.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcResourceSchedulingNotAvailableForTimingResourcesException : ApplicationException
	{
		internal VcResourceSchedulingNotAvailableForTimingResourcesException(string message, Exception e) : base(message, e)
		{
		}

		public VcResourceSchedulingNotAvailableForTimingResourcesException(string message) : base(message)
		{
		}

		internal VcResourceSchedulingNotAvailableForTimingResourcesException()
		{
		}
	}
}
