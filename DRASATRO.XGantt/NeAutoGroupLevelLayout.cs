/*
 * Group level layout that adds only construction and disposal. The constructor enables automation
 * and the type library and disposes the base if either call throws. Disposal runs Destruct before
 * the base dispose, which still runs if Destruct fails, and every setting is inherited from
 * NeAutoLevelLayout.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoGroupLevelLayout : NeAutoLevelLayout
	{
		internal NeAutoGroupLevelLayout()
		{
			bool flag = false;
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		private void Destruct()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
