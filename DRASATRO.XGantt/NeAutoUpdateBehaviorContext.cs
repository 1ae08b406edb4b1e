/*
 * Presents one update behavior under a context key number. initialize binds the behavior as the
 * element, with its handler and element type 40, and then stores the key. GetType returns that
 * key, or -1 when no behavior is bound. IsEditable asks the engine and returns 0 when unbound.
 */
using NativeMemory;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoUpdateBehaviorContext : NeAutoElementBase
	{
		/// <summary>
		/// -1 from construction until initialize stores the caller's key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal short myContextKeyNumber;
		internal NeAutoUpdateBehaviorContext()
		{
			bool flag = false;
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				this.myContextKeyNumber = -1;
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
		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyUpdateBehaviorHandler* dyUpdateBehaviorHandler, DyUpdateBehavior* dyUpdateBehavior, short contextKeyNumber)
		{
			base.initialize(oleControl, dyChart, (NeBAListItemObject*)dyUpdateBehavior, (DyHandler*)dyUpdateBehaviorHandler, 40);
			// Stored after the base call, so the key stays -1 if base.initialize throws.
			this.myContextKeyNumber = contextKeyNumber;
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
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Returns the stored key when an element is bound; the engine is not consulted.
		/// </summary>
		internal unsafe short GetType()
		{
			short result;
			if (this.getDyUpdateBehavior() != null)
			{
				result = this.myContextKeyNumber;
			}
			else
			{
				result = -1;
			}
			return result;
		}
		internal unsafe DyUpdateBehavior* getDyUpdateBehavior()
		{
			return (DyUpdateBehavior*)this.myElement;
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
