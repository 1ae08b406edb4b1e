/*
 * Base class for calendar and profile automation wrappers. It accepts any element subtype unless a
 * derived class overrides that check, and its disposal runs an empty local cleanup before passing
 * the flag on.
 */
namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoCalendarAndProfileBase : global::
	DRASATRO.XGantt.NeAutoElementBase
{
	internal NeAutoCalendarAndProfileBase()
	{
	}

	private void releaseResources()
	{
	}

	internal virtual int isElementSubTypeAllowed(int newValue)
	{
		// Returns 1 whatever value is passed in.
		return 1;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			try
			{
				releaseResources();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		base.Dispose(false);
	}
}
