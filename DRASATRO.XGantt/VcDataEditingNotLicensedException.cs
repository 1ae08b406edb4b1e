/*
 * Sealed ApplicationException; the message constructor is public, while the inner-exception and
 * parameterless constructors are internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcDataEditingNotLicensedException : ApplicationException
	{
		internal VcDataEditingNotLicensedException(string message, Exception e) : base(message, e)
		{
		}

		public VcDataEditingNotLicensedException(string message) : base(message)
		{
		}

		internal VcDataEditingNotLicensedException()
		{
		}
	}
}
