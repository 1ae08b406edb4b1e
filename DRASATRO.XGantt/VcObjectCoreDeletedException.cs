/*
 * Sealed ApplicationException carrying a message and optional inner exception; only the message
 * form is public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcObjectCoreDeletedException : ApplicationException
	{
		internal VcObjectCoreDeletedException(string message, Exception e) : base(message, e)
		{
		}

		public VcObjectCoreDeletedException(string message) : base(message)
		{
		}

		internal VcObjectCoreDeletedException()
		{
		}
	}
}
