/*
 * Collection of the profiles of one calendar. initialize stores the calendar as the holder
 * element, runs the base initialization with the control and chart, and then selects elements by
 * the stored profile type. That type starts at -1 and is also returned as the default element
 * subtype.
 */
namespace DRASATRO.XGantt;

using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoProfileBaseCollection : global::
	DRASATRO.XGantt.NeAutoElementBaseCollection
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal int myProfileType;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal unsafe DyCalendar* myDyCalendar;

	internal unsafe NeAutoProfileBaseCollection()
	{
		bool flag = false;
		try
		{
			myDyCalendar = null;
			myProfileType = -1;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	private void releaseResources()
	{
	}

	/// <summary>
	/// The selection at the end uses whatever setProfileType stored earlier; if nothing was stored,
	/// -1 is passed to selectElements.
	/// </summary>
	internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyCalendar* dyCalendar)
	{
		myDyCalendar = dyCalendar;
		myOrigHolderElement = (NeBAListItemObject*)dyCalendar;
		base.initialize(oleControl, dyChart);
		selectElements((short)myProfileType);
	}

	/// <summary>
	/// Returns the raw profile type, so this is -1 until a type is set.
	/// </summary>
	internal override int getDefaultElementSubType()
	{
		return myProfileType;
	}

	internal int getProfileType()
	{
		return myProfileType;
	}

	internal void setProfileType(int type)
	{
		myProfileType = type;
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
