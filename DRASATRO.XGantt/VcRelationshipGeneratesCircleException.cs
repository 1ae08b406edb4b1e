/*
 * Sealed ApplicationException that forwards its message and optional inner exception to the base
 * class; only the message form is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcRelationshipGeneratesCircleException : ApplicationException
	{
		internal VcRelationshipGeneratesCircleException(string message, Exception e) : base(message, e)
		{
		}

		public VcRelationshipGeneratesCircleException(string message) : base(message)
		{
		}

		internal VcRelationshipGeneratesCircleException()
		{
		}
	}
}
