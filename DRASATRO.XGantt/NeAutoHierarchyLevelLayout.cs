/*
 * Hierarchy level layout that adds only setup and teardown. If automation or type-library setup
 * throws, a base dispose undoes it, and the base dispose always follows Destruct. All settings
 * come from NeAutoLevelLayout.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoHierarchyLevelLayout : NeAutoLevelLayout
	{
		internal NeAutoHierarchyLevelLayout()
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
