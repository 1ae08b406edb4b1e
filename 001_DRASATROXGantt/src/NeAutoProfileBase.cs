namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

/// <summary>
/// Intermediate base for profile wrappers; it adds only the dispose chain.
/// </summary>
public class NeAutoProfileBase : global::
	DRASATRO.XGantt.NeAutoCalendarAndProfileBase
{
	internal NeAutoProfileBase()
	{
	}

	private void releaseResources()
	{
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
		base.Dispose(A_0: false);
	}
}
