/*
 * Sealed ApplicationException whose inner-exception and parameterless constructors are internal,
 * leaving only the message constructor public.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcInvalidRibbonPositionException : ApplicationException
	{
		internal VcInvalidRibbonPositionException(string message, Exception e) : base(message, e)
		{
		}

		public VcInvalidRibbonPositionException(string message) : base(message)
		{
		}

		internal VcInvalidRibbonPositionException()
		{
		}
	}
}
