// Stand-in for the native chart engine (C++, not in the repository): the font notifier that an
// automation object keeps (a 120-byte block). It keeps the Font it is given through a GCHandle in
// its first slot and the owner's handle in the second.
using System;
using System.Drawing;
using System.Runtime.InteropServices;

public struct NeAutoFontNotify
{
	internal IntPtr font;
	internal IntPtr owner;

	internal static unsafe NeAutoFontNotify* initialize(NeAutoFontNotify* self, object owner, void* userData, int flag)
	{
		self->font = IntPtr.Zero;
		self->owner = GCHandle.ToIntPtr(GCHandle.Alloc(owner, GCHandleType.Weak));
		return self;
	}

	internal Font getFont()
	{
		return font == IntPtr.Zero ? null : (Font)GCHandle.FromIntPtr(font).Target;
	}

	internal void setFont(Font value)
	{
		if (font != IntPtr.Zero)
		{
			GCHandle.FromIntPtr(font).Free();
		}
		font = value == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(value));
	}
}
