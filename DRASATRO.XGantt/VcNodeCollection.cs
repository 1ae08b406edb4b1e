/*
 * Node collection whose disposal is guarded by myIsDisposed. The disposing path releases native
 * resources once and then marks the collection disposed. The non-disposing path calls the native
 * release directly, without that outer check.
 */
namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DRASATRO.XGantt;

public sealed class VcNodeCollection : global::
	DRASATRO.XGantt.NeAutoNodeCollection
{
	internal VcNodeCollection()
	{
		bool flag = false;
		try
		{
			myIsDisposed = 0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(A_0: true);
			}
		}
	}

	private void releaseResources()
	{
		// Setting the flag to 1 after the release makes a second Dispose(true) skip it.
		if (myIsDisposed != 1)
		{
			releaseNativeResources();
			myIsDisposed = 1;
		}
	}

	private unsafe void releaseNativeResources()
	{
		if (myIsRegistered != 0)
		{
			CFrameWnd* ptr = myOleControl;
			if (ptr != null)
			{
				Module1.DeregisterAndDispose((ActXBaseControl*)ptr, this);
			}
		}
		else if (myIsDisposed == 0)
		{
			this.dispose();
		}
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
				base.Dispose(A_0: true);
			}
		}
		// Even without disposing, the native release runs, and the finally block makes
		// base.Dispose(false) follow if it throws.
		try
		{
			releaseNativeResources();
		}
		finally
		{
			base.Dispose(A_0: false);
		}
	}
}
