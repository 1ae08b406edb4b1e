/*
 * Layout attribute data for one bar chart view component. initialize binds the layout data through
 * the base initializer and then records the component ID. GetType passes that ID with the OLE
 * control to the engine to learn the component's type.
 */
using ActXBaseControl;
using NativeMemory;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoViewComponent : NeAutoLayoutAttributesData
	{
		/// <summary>
		/// Set only by initialize and read by GetType.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal DyBarChartComponent myComponentID;
		internal NeAutoViewComponent()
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
		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyLayoutAttributesData* dyLayoutAttributesData, DyBarChartComponent componentID)
		{
			this.initialize(oleControl, dyChart, (DyData*)dyLayoutAttributesData);
			this.myComponentID = componentID;
		}
		internal unsafe short GetType()
		{
			short result;
			if (this.getDyLayoutAttributesData() != null)
			{
				// The OLE control pointer is reinterpreted as an ActXBarControl for this call;
				// with no layout data bound, -1 is returned instead.
				result = Module1.GetViewComponentType((ActXBarControl*)this.myOleControl, this.myComponentID);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		private void Destruct()
		{
		}
	}
}
