// Stand-in for the native chart engine (C++, not in the repository): what the web VcGantt asks of
// its native control (made by CreateControl in Control.cs). It keeps the client size and the last
// click it is given and draws the chart as a blank picture of the client size. No hit testing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

internal partial class Module1
{
	// Ids of the web control's values in the engine's store.
	internal const int ClientSizeId = -601, ClickId = -602;

	internal static unsafe void SetClientRect(DRASATRO.XGantt.ActXBaseControl* control, int width, int height)
	{
		Engine.Set((IntPtr)control, ClientSizeId, new Size(width, height));
	}

	internal static unsafe void ClickControl(DRASATRO.XGantt.ActXBaseControl* control, int x, int y)
	{
		Engine.Set((IntPtr)control, ClickId, new Point(x, y));
	}

	/// <summary>The chart image as PNG: a blank picture of the client size.</summary>
	internal static unsafe MemoryStream DrawControl(DRASATRO.XGantt.ActXBaseControl* control)
	{
		Size size = Engine.Get((IntPtr)control, ClientSizeId, Size.Empty);
		MemoryStream image = new MemoryStream();
		using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
		{
			bitmap.Save(image, ImageFormat.Png);
		}
		return image;
	}
}

internal static class GlobalFunctions
{
	/// <summary>Sets the native control's modified flag (the byte at offset 676).</summary>
	internal static unsafe void SetModified(DRASATRO.XGantt.ActXBaseControl* control, bool modified)
	{
		*(sbyte*)((byte*)control + 676) = (sbyte)(modified ? 1 : 0);
	}
}

/// <summary>The Win32 RECT: the edges of a rectangle.</summary>
public struct tagRECT
{
	public int Left, Top, Right, Bottom;
}
