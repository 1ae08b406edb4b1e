/*
 * Sealed ApplicationException whose message-only constructor is public, while the other two
 * constructors are internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcFormatMustBeSetException : ApplicationException
	{
		internal VcFormatMustBeSetException(string message, Exception e) : base(message, e)
		{
		}

		public VcFormatMustBeSetException(string message) : base(message)
		{
		}

		internal VcFormatMustBeSetException()
		{
		}
	}
}
