/*
 * Sealed ApplicationException with no members of its own; of its three constructors, only the one
 * taking a message is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcCalendarProfileTypeCannotBeChangedException : ApplicationException
	{
		internal VcCalendarProfileTypeCannotBeChangedException(string message, Exception e) : base(message, e)
		{
		}

		public VcCalendarProfileTypeCannotBeChangedException(string message) : base(message)
		{
		}

		internal VcCalendarProfileTypeCannotBeChangedException()
		{
		}
	}
}
