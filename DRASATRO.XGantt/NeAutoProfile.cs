/*
 * Profile automation wrapper that enables automation and its type library when constructed;
 * disposal runs an empty local cleanup and then reaches the base disposal on both paths.
 */
namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoProfile : global::
	DRASATRO.XGantt.NeAutoProfileBase
{
	internal NeAutoProfile()
	{
		bool flag = false;
		try
		{
			EnableAutomation();
			EnableTypeLib();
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
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			// The return inside try does not skip the finally block, so base.Dispose(true) runs
			// even if releaseResources throws.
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
		base.Dispose(A_0: false);
	}
}
