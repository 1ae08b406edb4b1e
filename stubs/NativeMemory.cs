// Stand-in for the native chart engine (C++, not in the repository): its CString. NativeValue and
// AtlStringSource are two views of the same block, as the callers cast one to the other. The text
// is kept as NUL-terminated UTF-16 in unmanaged memory, so a char* into it stays put.
using System;
using System.Runtime.InteropServices;

namespace NativeMemory
{
	public struct NativeValue
	{
		internal IntPtr chars;

		internal static unsafe string Get(NativeValue* s)
		{
			return s->chars == IntPtr.Zero ? "" : Marshal.PtrToStringUni(s->chars);
		}

		internal static unsafe void Set(NativeValue* s, string text)
		{
			if (s->chars != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(s->chars);
			}
			s->chars = text == null ? IntPtr.Zero : Marshal.StringToHGlobalUni(text);
		}
	}

	public struct AtlStringSource
	{
		internal IntPtr chars;
	}
}
