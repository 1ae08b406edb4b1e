/*
 * Exposes four output-format strings of the layout data as native character pointers. Each getter
 * and setter pair forwards to getOutputFormatFor or setOutputFormatFor with a fixed slot: 0 for
 * start date, 1 for end date, 2 for center date and 3 for duration.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoInfoWindow : NeAutoLayoutAttributesData
	{
		unsafe internal NeAutoInfoWindow() : base()
		{
			// If either enable call throws, the flag is still true, and the finally block disposes
			// the base before the exception leaves.
			bool blnHasToDisposeAtException = true;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				blnHasToDisposeAtException = false;
			}
			finally
			{
				if (blnHasToDisposeAtException) base.Dispose(true);
			}
		}
		unsafe private void releaseManagedResources()
		{

		}
		/// <summary>
		/// Returns null while no layout data is attached; a value set then is dropped.
		/// </summary>
		unsafe internal char* getOutputFormatFor(int slot)
		{
			DyLayoutAttributesData* data = getDyLayoutAttributesData();
			if (data != null)
			{
				return Module1.GetOutputFormat(data, slot);
			}
			return null;
		}
		/// <summary>
		/// The pointer is handed to SetOutputFormat unchanged.
		/// </summary>
		unsafe internal void setOutputFormatFor(int slot, char* newValue)
		{
			DyLayoutAttributesData* data = getDyLayoutAttributesData();
			if (data != null)
			{
				Module1.SetOutputFormat(data, slot, newValue);
			}
		}
		unsafe internal char* GetOutputFormatForCenterDate()
		{
			return getOutputFormatFor(2);
		}
		unsafe internal void SetOutputFormatForCenterDate(char* newValue)
		{
			setOutputFormatFor(2, newValue);
		}
		unsafe internal char* GetOutputFormatForDuration()
		{
			return getOutputFormatFor(3);
		}
		unsafe internal void SetOutputFormatForDuration(char* newValue)
		{
			setOutputFormatFor(3, newValue);
		}
		unsafe internal char* GetOutputFormatForEndDate()
		{
			return getOutputFormatFor(1);
		}
		unsafe internal void SetOutputFormatForEndDate(char* newValue)
		{
			setOutputFormatFor(1, newValue);
		}
		unsafe internal char* GetOutputFormatForStartDate()
		{
			return getOutputFormatFor(0);
		}
		unsafe internal void SetOutputFormatForStartDate(char* newValue)
		{
			setOutputFormatFor(0, newValue);
		}
		/// <summary>
		/// Base disposal sits in finally, so it runs even if releaseManagedResources throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					releaseManagedResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Public sealed type with an internal constructor; it adds nothing to NeAutoInfoWindow.
	/// </summary>
	public sealed class VcInfoWindow : NeAutoInfoWindow
	{
		unsafe internal VcInfoWindow() : base()
		{
		}
	}
}
