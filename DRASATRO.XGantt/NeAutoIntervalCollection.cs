/*
 * Collection of the intervals belonging to a calendar or profile. initialize records the owning
 * DyCalendarAndProfileBase both in its own field and as the original holder element, then hands
 * the control and chart to the base initializer. Each element is wrapped in a new VcInterval.
 */
using NativeMemory;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoIntervalCollection : NeAutoElementBaseCollection
	{
		/// <summary>
		/// Null from construction until initialize stores the owner passed in.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyCalendarAndProfileBase* myDyCalendarAndProfileBase;
		internal unsafe NeAutoIntervalCollection()
		{
			bool flag = false;
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				this.myDyCalendarAndProfileBase = null;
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
		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyCalendarAndProfileBase* dyCalendarAndProfileBase)
		{
			this.myDyCalendarAndProfileBase = dyCalendarAndProfileBase;
			// Assigned before base.initialize, so the holder is already in place when the base
			// call runs.
			this.myOrigHolderElement = (NeBAListItemObject*)dyCalendarAndProfileBase;
			base.initialize(oleControl, dyChart);
		}
		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcInterval();
		}
		private void Destruct()
		{
		}
	}
}
