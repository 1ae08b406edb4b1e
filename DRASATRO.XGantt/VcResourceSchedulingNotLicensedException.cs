/*
 * Sealed ApplicationException with no state of its own; only the message-only constructor is
 * public, the other two internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcResourceSchedulingNotLicensedException : ApplicationException
	{
		internal VcResourceSchedulingNotLicensedException(string message, Exception e) : base(message, e)
		{
		}

		public VcResourceSchedulingNotLicensedException(string message) : base(message)
		{
		}

		internal VcResourceSchedulingNotLicensedException()
		{
		}
	}
}
