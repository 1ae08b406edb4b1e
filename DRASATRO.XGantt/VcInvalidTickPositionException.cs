/*
 * Sealed ApplicationException with three constructors, of which only the one taking a message is
 * public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcInvalidTickPositionException : ApplicationException
	{
		internal VcInvalidTickPositionException(string message, Exception e) : base(message, e)
		{
		}

		public VcInvalidTickPositionException(string message) : base(message)
		{
		}

		internal VcInvalidTickPositionException()
		{
		}
	}
}
