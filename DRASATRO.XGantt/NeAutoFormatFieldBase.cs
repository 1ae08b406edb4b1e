/*
 * Represents one field of a format, identified by its index inside the owning format object.
 * initialize ties it to the control, chart, format and index, and the text line count, update and
 * unit factor calls all forward to that format. The constructor sets the field's limits to 99 for
 * width and height and 9 for text lines.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoFormatFieldBase : NeAutoBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal short myMaxForWidthAndHeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal short myMaxForTextLineCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal short myMMFactor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal NeAutoFormatBase myAutoFormatBase;

		/// <summary>
		/// Position of the field in its format, -1 until initialize or setIndex;
		/// GetMinimumTextLineCount passes it to the engine.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal short myIndex;

		internal NeAutoFormatFieldBase()
		{
			// If an assignment throws, the finally block disposes the partly built object.
			bool flag = false;
			try
			{
				myAutoFormatBase = null;
				myIndex = -1;
				myMaxForWidthAndHeight = 99;
				myMaxForTextLineCount = 9;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}

		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, NeAutoFormatBase autoFormatBase, short index)
		{
			base.initialize(oleControl, dyChart);
			myAutoFormatBase = autoFormatBase;
			myIndex = index;
		}

		internal short GetIndex()
		{
			return myIndex;
		}

		internal short GetTextLineCount()
		{
			return GetMinimumTextLineCount();
		}

		/// <summary>
		/// The least number of text lines the field takes, kept by the format for this field; 0
		/// before initialize or without a format element.
		/// </summary>
		internal unsafe short GetMinimumTextLineCount()
		{
			if (myAutoFormatBase != null && myAutoFormatBase.myElement != null)
			{
				return Module1.GetMinimumTextLineCount(myAutoFormatBase.myElement, myIndex);
			}
			return 0;
		}

		internal NeAutoFormatBase friendGetAutoFormatBase()
		{
			return myAutoFormatBase;
		}

		internal short friendGetIndex()
		{
			return myIndex;
		}

		/// <summary>
		/// Changes only the index while the format stays the same, so later reads address another
		/// field of that format.
		/// </summary>
		internal void setIndex(short index)
		{
			myIndex = index;
		}

		internal void update(int attribute)
		{
			// Requires initialize to have set the format; the attribute is handed on to the
			// format's updateElement.
			myAutoFormatBase.updateElement(attribute);
		}

		internal int getMMFactor()
		{
			return myAutoFormatBase.getMMFactor();
		}
	}
}
