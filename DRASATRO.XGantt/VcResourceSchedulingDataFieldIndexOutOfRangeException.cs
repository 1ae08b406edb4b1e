/*
 * Sealed ApplicationException carrying a message and an optional inner exception; only the
 * message-only constructor is public, the other two internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcResourceSchedulingDataFieldIndexOutOfRangeException : ApplicationException
	{
		internal VcResourceSchedulingDataFieldIndexOutOfRangeException(string message, Exception e) : base(message, e)
		{
		}

		public VcResourceSchedulingDataFieldIndexOutOfRangeException(string message) : base(message)
		{
		}

		internal VcResourceSchedulingDataFieldIndexOutOfRangeException()
		{
		}
	}
}
