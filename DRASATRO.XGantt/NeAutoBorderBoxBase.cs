/*
 * Keeps the fonts of a border box in native font notify objects, one per slot. Slots 0 to 6 are
 * text rows, reached through GetTextFont and SetTextFont after an index check; slot 7 is the
 * legend title and slot 8 the legend. Every getter and setter goes through getAutoFontNotify,
 * which makes a slot's object on first use in unmanaged memory. It returns null for any slot
 * outside 0 to 8, so getFont then yields null and setFont does nothing. Dispose frees these
 * objects before the base is disposed.
 */
using System.Diagnostics;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoBorderBoxBase.doc.xml' path='NeAutoBorderBoxBase/HEAD/*' />
	public partial class NeAutoBorderBoxBase : NeAutoTextPlotData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myBoxIndex;

		/// <summary>
		/// Nine pointer slots, allocated on the first call to getAutoFontNotify. Each entry stays
		/// null until its slot is first asked for, and releaseFontNotifies sets the whole array
		/// back to null.
		/// </summary>
		internal unsafe NeAutoFontNotify*[] myAutoFontNotifyArray;

		/// <summary>
		/// Runs the shared data initialization with the text plot data passed as plain data, then
		/// records the box index.
		/// </summary>
		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyTextPlotData* textPlotData, int boxIndex)
		{
			initialize(oleControl, dyChart, (DyData*)textPlotData);
			myBoxIndex = boxIndex;
		}

		internal unsafe new Font GetTextFont(short rowIndex)
		{
			// Rejects a row outside 0 to 6 before any slot is touched, so slots 7 and 8 are
			// reached only through the legend methods.
			NativeMethods.ValidateIndex((ActXBaseControl*)myOleControl, rowIndex, 0, 6, 1);
			return getFont(rowIndex);
		}

		internal unsafe new void SetTextFont(short rowIndex, Font newValue)
		{
			NativeMethods.ValidateIndex((ActXBaseControl*)myOleControl, rowIndex, 0, 6, 1);
			setFont(rowIndex, newValue);
		}

		internal new Font GetLegendFont()
		{
			return getFont(8);
		}

		internal new void SetLegendFont(Font newValue)
		{
			setFont(8, newValue);
		}

		internal new Font GetLegendTitleFont()
		{
			return getFont(7);
		}

		internal new void SetLegendTitleFont(Font newValue)
		{
			setFont(7, newValue);
		}

		internal unsafe new Font getFont(short internalIndex)
		{
			NeAutoFontNotify* autoFontNotify = getAutoFontNotify(internalIndex);
			if (autoFontNotify != null)
			{
				return autoFontNotify->getFont();
			}
			return null;
		}

		internal unsafe new void setFont(short internalIndex, Font newValue)
		{
			NeAutoFontNotify* autoFontNotify = getAutoFontNotify(internalIndex);
			if (autoFontNotify != null)
			{
				autoFontNotify->setFont(newValue);
			}
		}

		/// <summary>
		/// One notify object per slot (text rows 0 to 6, legend title 7, legend 8), made on first
		/// use; null for any other slot.
		/// </summary>
		internal unsafe NeAutoFontNotify* getAutoFontNotify(short internalIndex)
		{
			if (myAutoFontNotifyArray == null)
			{
				myAutoFontNotifyArray = new NeAutoFontNotify*[9];
			}
			if (internalIndex < 0 || internalIndex >= myAutoFontNotifyArray.Length)
			{
				return null;
			}
			if (myAutoFontNotifyArray[internalIndex] == null)
			{
				// The slot number itself is passed as the notify's user data. The block comes from
				// AllocHGlobal and is freed in releaseFontNotifies.
				myAutoFontNotifyArray[internalIndex] = NeAutoFontNotify.initialize((NeAutoFontNotify*)Marshal.AllocHGlobal(120), this, (void*)internalIndex, 1);
			}
			return myAutoFontNotifyArray[internalIndex];
		}

		/// <summary>
		/// Releases the notify objects.
		/// </summary>
		internal unsafe void releaseFontNotifies()
		{
			if (myAutoFontNotifyArray != null)
			{
				foreach (NeAutoFontNotify* autoFontNotify in myAutoFontNotifyArray)
				{
					if (autoFontNotify != null)
					{
						// The font is cleared through the notify object while its block is still
						// allocated; freeing first would leave setFont working on released memory.
						autoFontNotify->setFont(null);
						Marshal.FreeHGlobal((System.IntPtr)autoFontNotify);
					}
				}
				myAutoFontNotifyArray = null;
			}
		}

		/// <summary>
		/// A font change on any slot triggers nothing further in this type.
		/// </summary>
		internal override unsafe void onFontNotifyChanged(void* userData)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// releaseFontNotifies runs before the base is disposed; the finally guarantees the base still runs if
			// it throws.
			if (disposing)
			{
				try
				{
					releaseFontNotifies();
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
}
