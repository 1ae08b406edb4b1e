/*
 * Sealed ApplicationException; only its single-message constructor is public, the other two
 * internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcNullReferenceException : ApplicationException
	{
		internal VcNullReferenceException(string message, Exception e) : base(message, e)
		{
		}

		public VcNullReferenceException(string message) : base(message)
		{
		}

		internal VcNullReferenceException()
		{
		}
	}
}
