/*
 * Exposes one native update behavior to automation. IsEditable reinterprets the bound element as a
 * DyUpdateBehavior and asks the engine, treating a missing element as editable.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoUpdateBehavior : NeAutoElementBase
	{
		internal NeAutoUpdateBehavior()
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
		internal unsafe DyUpdateBehavior* getDyUpdateBehavior()
		{
			return (DyUpdateBehavior*)this.myElement;
		}
		private void Destruct()
		{
		}
		internal unsafe int IsEditable()
		{
			DyUpdateBehavior* dyUpdateBehavior = this.getDyUpdateBehavior();
			int result;
			if (dyUpdateBehavior != null)
			{
				result = Module1.IsEditable(dyUpdateBehavior);
			}
			else
			{
				// An unbound behavior reports 1, the opposite of the context class, which reports
				// 0.
				result = 1;
			}
			return result;
		}
	}
}
