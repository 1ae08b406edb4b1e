/*
 * Sealed ApplicationException adding no members; only the message-only constructor is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcInvalidSashTypeException : ApplicationException
	{
		internal VcInvalidSashTypeException(string message, Exception e) : base(message, e)
		{
		}

		public VcInvalidSashTypeException(string message) : base(message)
		{
		}

		internal VcInvalidSashTypeException()
		{
		}
	}
}
