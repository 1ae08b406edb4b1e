// Stand-in for the native chart engine (C++, not in the repository): its control (ActXBaseControl),
// which VcGantt creates with its window. It is a zeroed block; the slot at ControlPeerOffset keeps
// a GCHandle for its managed peer (a gcroot that the peer fills). It keeps the image resources it
// is given by name and answers option queries from the store. Its property sheet is a plain
// stand-in that shows no page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>Offset of the slot that keeps the GCHandle for the control's managed peer.</summary>
	internal const int ControlPeerOffset = 668;

	/// <summary>Offset of the GCHandle of the list of wrappers registered for disposing (GetDisposingList).</summary>
	private const int DisposingListOffset = 760;

	internal static unsafe DRASATRO.XGantt.ActXBaseControl* CreateControl()
	{
		DRASATRO.XGantt.ActXBaseControl* control = Engine.New<DRASATRO.XGantt.ActXBaseControl>();
		*(long*)((byte*)control + ControlPeerOffset) = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		return control;
	}

	/// <summary>Frees the control with the GCHandles it keeps.</summary>
	internal static unsafe void DeleteControl(DRASATRO.XGantt.ActXBaseControl* control)
	{
		foreach (int offset in new[] { ControlPeerOffset, DisposingListOffset })
		{
			long handle = *(long*)((byte*)control + offset);
			if (handle != 0)
			{
				GCHandle.FromIntPtr((IntPtr)handle).Free();
			}
		}
		Engine.Delete((IntPtr)control);
	}

	/// <summary>Keeps an image resource under its name; a later image of the same name replaces it.</summary>
	internal static unsafe void SetImageResource(DRASATRO.XGantt.ActXBaseControl* control, string imageName, Image image)
	{
		var images = Engine.Get<Dictionary<string, Image>>((IntPtr)control, Engine.ImageId, null);
		if (images == null)
		{
			images = new Dictionary<string, Image>();
			Engine.Set((IntPtr)control, Engine.ImageId, images);
		}
		images[imageName] = image;
	}

	/// <summary>The value of a control option; 0 where none was set.</summary>
	internal static unsafe int GetControlOption(DRASATRO.XGantt.ActXBaseControl* control, int option)
	{
		return (int)Engine.Get((IntPtr)control, Engine.OptionId, option, 0L);
	}

	/// <summary>Id of the count of the property sheet's openings in the store.</summary>
	internal const int SheetOpenedId = -801;

	/// <summary>The property sheet: no page is shown, so nothing is changed (0); the opening is counted.</summary>
	internal static unsafe int ShowPropertySheet(DRASATRO.XGantt.ActXBaseControl* control)
	{
		Engine.Set((IntPtr)control, SheetOpenedId, Engine.Get((IntPtr)control, SheetOpenedId, 0) + 1);
		return 0;
	}
}
