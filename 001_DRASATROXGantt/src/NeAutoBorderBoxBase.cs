using System.Diagnostics;
using System.Drawing;
using System.Runtime.ExceptionServices;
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

		internal unsafe NeAutoFontNotify*[] myAutoFontNotifyArray;

		/// <summary>
		/// The box index is stored after the base initialisation, which takes the text plot data as
		/// plain data.
		/// </summary>
		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyTextPlotData* textPlotData, int boxIndex)
		{
			initialize(oleControl, dyChart, (DyData*)textPlotData);
			myBoxIndex = boxIndex;
		}

		/// <summary>
		/// The native call runs before the font is read, using the same row index; the text font
		/// and the legend fonts share one slot index space.
		/// </summary>
		internal unsafe new Font GetTextFont(short rowIndex)
		{
			Module1.gtm((ActXBaseControl*)(void*)myOleControl, rowIndex, 0, 6, 1);
			return getFont(rowIndex);
		}

		internal unsafe new void SetTextFont(short rowIndex, Font newValue)
		{
			Module1.gtm((ActXBaseControl*)(void*)myOleControl, rowIndex, 0, 6, 1);
			setFont(rowIndex, newValue);
		}

		/// <summary>
		/// Legend font lives in internal slot 8 and the legend title in slot 7; these slots are
		/// addressed through getFont and setFont directly.
		/// </summary>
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

		/// <summary>
		/// Returns null when no font notify object exists for the slot, instead of failing.
		/// </summary>
		internal unsafe new Font getFont(short internalIndex)
		{
			NeAutoFontNotify* autoFontNotify = getAutoFontNotify(internalIndex);
			if (autoFontNotify != null)
			{
				return Module1.hua(autoFontNotify);
			}
			return null;
		}

		/// <summary>
		/// Silently ignores the value when the slot has no font notify object.
		/// </summary>
		internal unsafe new void setFont(short internalIndex, Font newValue)
		{
			NeAutoFontNotify* autoFontNotify = getAutoFontNotify(internalIndex);
			if (autoFontNotify != null)
			{
				Module1.htz(autoFontNotify, newValue);
			}
		}

		/// <summary>
		/// Empty override: font changes in a border box need no extra reaction here.
		/// </summary>
		internal override unsafe void onFontNotifyChanged(void* userData)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// lzc runs before the base is disposed; the finally guarantees the base still runs if
			// it throws.
			if (disposing)
			{
				try
				{
					lzc();
					return;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			base.Dispose(disposing: false);
		}
	}
}
