/*
 * Serves as the base for scale automation objects. initialize hands a bar chart and a scale to the
 * generic part-base setup, passing the scale pointer both as the list item and as the scale
 * argument.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoScaleBase : NeAutoScalePartBase
	{
		internal NeAutoScaleBase()
		{
		}

		private void ReleaseResources()
		{
		}

		internal unsafe void initialize(CFrameWnd* oleControl, DyBarChart* barChart, DyScale* dyScale, DyHandler* dyElementHandler, int elementType)
		{
			base.initialize(oleControl, (DyChart*)barChart, (NeBAListItemObject*)dyScale, dyElementHandler, elementType, dyScale);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The return still runs the finally block, so base.Dispose(false) below is
					// reached only on the finalizer path.
					this.ReleaseResources();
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
