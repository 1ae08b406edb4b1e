/*
 * Sealed ApplicationException with three constructors, only the single-message one being public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcInternalErrorException : ApplicationException
	{
		internal VcInternalErrorException(string message, Exception e) : base(message, e)
		{
		}

		public VcInternalErrorException(string message) : base(message)
		{
		}

		internal VcInternalErrorException()
		{
		}
	}
}
