/*
 * Sealed ApplicationException adding no fields; the message constructor is public, and the
 * inner-exception and empty constructors are internal.
 */
using System;

namespace DRASATRO.XGantt
{
	public sealed class VcElementCannotBeDeletedNorRenamedException : ApplicationException
	{
		internal VcElementCannotBeDeletedNorRenamedException(string message, Exception e) : base(message, e)
		{
		}

		public VcElementCannotBeDeletedNorRenamedException(string message) : base(message)
		{
		}

		internal VcElementCannotBeDeletedNorRenamedException()
		{
		}
	}
}
