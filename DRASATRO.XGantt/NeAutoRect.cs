/*
 * Stores a rectangle as four integer edges on top of the automation base. The constructor enables
 * automation and the type library before zeroing the edges. Dispose chains to the base class.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoRect : NeAutoCmdTarget
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myTop;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myLeft;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myBottom;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myRight;

		internal NeAutoRect()
		{
			bool flag = false;
			// If anything in the try throws, flag stays false and the finally disposes the
			// half-built object before the exception propagates.
			try
			{
				EnableAutomation();
				EnableTypeLib();
				myLeft = 0;
				myTop = 0;
				myRight = 0;
				myBottom = 0;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		private void ReleaseManagedResources()
		{
		}

		internal int GetTop()
		{
			return myTop;
		}

		internal void SetTop(int newValue)
		{
			myTop = newValue;
		}

		internal int GetLeft()
		{
			return myLeft;
		}

		internal void SetLeft(int newValue)
		{
			myLeft = newValue;
		}

		internal int GetBottom()
		{
			return myBottom;
		}

		internal void SetBottom(int newValue)
		{
			myBottom = newValue;
		}

		internal int GetRight()
		{
			return myRight;
		}

		internal void SetRight(int newValue)
		{
			myRight = newValue;
		}

		/// <summary>
		/// Width and height are plain edge differences with no ordering check, so left 10 and right
		/// 4 gives width -6.
		/// </summary>
		internal int GetWidth()
		{
			return myRight - myLeft;
		}

		internal int GetHeight()
		{
			return myBottom - myTop;
		}

		internal void setRect(int left, int top, int right, int bottom)
		{
			SetLeft(left);
			SetTop(top);
			SetRight(right);
			SetBottom(bottom);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally makes base.Dispose run even when the local release throws.
				try
				{
					ReleaseManagedResources();
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
