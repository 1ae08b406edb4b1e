/*
 * Sealed ApplicationException adding no state; only the message-only constructor is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcObjectDisposedException : ApplicationException
	{
		internal VcObjectDisposedException(string message, Exception e) : base(message, e)
		{
		}

		public VcObjectDisposedException(string message) : base(message)
		{
		}

		internal VcObjectDisposedException()
		{
		}
	}
}
