/*
 * Wraps a native link appearance for automation: it reads and writes the visibility attribute and
 * the routing type, and redraws the control after visibility changes. Each accessor casts the
 * inherited element pointer through getDyLinkAppearance and returns a fixed fallback when that
 * pointer is null.
 */
namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoLinkAppearance : global::
	DRASATRO.XGantt.NeAutoAttributeEx
{
	internal unsafe NeAutoLinkAppearance()
	{
		// flag stays false if EnableAutomation or EnableTypeLib throws, so the finally block
		// disposes the partly built object before the exception leaves the constructor.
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
				base.Dispose(true);
			}
		}
	}

	private void releaseResources()
	{
	}

	internal unsafe DyLinkAppearance* getDyLinkAppearance()
	{
		return (DyLinkAppearance*)myElement;
	}

	/// <summary>
	/// The links drawn with the appearance are redrawn with the control.
	/// </summary>
	internal unsafe void updateAllLinks(DyLinkAppearance* dyLinkAppearance)
	{
		NativeMethods.RefreshControl((ActXBaseControl*)myOleControl);
	}

	internal unsafe int GetVisible()
	{
		DyLinkAppearance* ptr = getDyLinkAppearance();
		if (ptr != null)
		{
			return Module1.GetBoolAttribute((DyAttribute*)ptr, 3, -1);
		}
		return 1;
	}

	internal unsafe void SetVisible(int bNewValue)
	{
		DyLinkAppearance* ptr = getDyLinkAppearance();
		// Comparing with GetVisible first skips both the write and the redraw when nothing
		// changes; for example, setting 1 on an appearance that is already visible does nothing.
		if (ptr != null && GetVisible() != bNewValue)
		{
			Module1.SetBoolAttribute((DyAttribute*)ptr, 3, bNewValue, 0, -1);
			updateAllLinks(ptr);
		}
	}

	internal unsafe short GetRoutingType()
	{
		short num = 0;
		DyLinkAppearance* ptr = getDyLinkAppearance();
		if (ptr != null)
		{
			num = (short)Module1.GetRoutingType(ptr);
			short num2;
			// A native result of -1 is reported as 1, and any other value passes through
			// unchanged; without an element the result stays 0.
			if (num != -1)
			{
				num2 = num;
			}
			else
			{
				num2 = 1;
			}
			num = num2;
		}
		return num;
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
