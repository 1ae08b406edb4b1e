namespace DRASATRO.XGantt;

using System;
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

	/// <summary>
	/// The engine's border of the given kind next to the date: the DATE goes to the engine as a
	/// DateTime and the border comes back as a DATE. 0.0 without an element or for the date 0.0.
	/// </summary>
	internal unsafe double getIntervalBorderAsDATE(double date, int borderType)
	{
		if (myElementHandler != null && myElement != null && date != 0.0)
		{
			return Module1.GetIntervalBorder((DyCalendarAndProfileBase*)myElement, DateTime.FromOADate(date), borderType).ToOADate();
		}
		return 0.0;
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
