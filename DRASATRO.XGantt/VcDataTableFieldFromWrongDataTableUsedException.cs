/*
 * Sealed ApplicationException passing its arguments straight to the base class; of its three
 * constructors, only the message-only one is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcDataTableFieldFromWrongDataTableUsedException : ApplicationException
	{
		internal VcDataTableFieldFromWrongDataTableUsedException(string message, Exception e) : base(message, e)
		{
		}

		public VcDataTableFieldFromWrongDataTableUsedException(string message) : base(message)
		{
		}

		internal VcDataTableFieldFromWrongDataTableUsedException()
		{
		}
	}
}
