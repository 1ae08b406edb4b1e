/*
 * Sealed ApplicationException forwarding its arguments to the base class; of its constructors,
 * only the single-message one is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcResourceSchedulingDLLNotFoundException : ApplicationException
	{
		internal VcResourceSchedulingDLLNotFoundException(string message, Exception e) : base(message, e)
		{
		}

		public VcResourceSchedulingDLLNotFoundException(string message) : base(message)
		{
		}

		internal VcResourceSchedulingDLLNotFoundException()
		{
		}
	}
}
