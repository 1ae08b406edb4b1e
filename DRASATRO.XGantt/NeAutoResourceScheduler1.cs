/*
 * Wraps parameter data for automation and exposes one integer setting stored at index 70, which
 * reads as 0 and ignores writes while no parameter data is attached. The constructor enables
 * automation and the type library, and disposes the base object if either call throws.
 */
namespace DRASATRO.XGantt
{
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public class NeAutoResourceScheduler1 : NeAutoParameterData
	{
		internal NeAutoResourceScheduler1()
		{
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				flag = true;
			}
			finally
			{
				// Keep constructor from leaking if a failure occurs in one of
				// the virtual initialization functions.
				if (!flag)
					base.Dispose(true);
			}
		}

		unsafe void freeAutomationResources()
		{
		}

		internal unsafe int GetWritingDebugFilesEnabled()
		{
			int num;
			DyParameterData* ptr1 = base.getDyParameterData();
			if (ptr1 == null)
			{
				num = 0;
			}
			else
			{
				num = Module1.GetIntValue(ptr1, 70);
			}
			return num;
		}

		internal unsafe void SetWritingDebugFilesEnabled(int bNewValue)
		{
			DyParameterData* ptr1 = base.getDyParameterData();
			if (ptr1 != null)
			{
				Module1.SetIntValue(ptr1, 70, bNewValue);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Only explicit disposal calls freeAutomationResources first; the finally block still
			// runs base disposal if that call throws.
			if (A_0)
			{
				try
				{
					this.freeAutomationResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
