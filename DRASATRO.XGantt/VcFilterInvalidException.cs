/*
 * Sealed ApplicationException; only the constructor taking a message string is public, the rest
 * internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcFilterInvalidException : ApplicationException
	{
		internal VcFilterInvalidException(string message, Exception e) : base(message, e)
		{
		}

		public VcFilterInvalidException(string message) : base(message)
		{
		}

		internal VcFilterInvalidException()
		{
		}
	}
}
