/*
 * Sealed ApplicationException with no fields of its own; only the message-only constructor is
 * public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcSubConditionSyntaxException : ApplicationException
	{
		internal VcSubConditionSyntaxException(string message, Exception e) : base(message, e)
		{
		}

		public VcSubConditionSyntaxException(string message) : base(message)
		{
		}

		internal VcSubConditionSyntaxException()
		{
		}
	}
}
