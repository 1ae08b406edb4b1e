/*
 * Collection of numeric scales for automation clients, bound to a histogram. initialize stores the
 * histogram pointer, records it as the holder element and then passes the bar chart on to the base
 * initialize. The factory builds a VcNumericScale for each element, and setting the active name
 * goes to the native scale handler tagged as a numeric scale.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoNumericScaleCollection : NeAutoScaleCollectionBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyHistogram* myDyHistogram;
		internal unsafe NeAutoNumericScaleCollection()
		{
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				this.myDyHistogram = (DyHistogram*)0L;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		internal unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcNumericScale();
		}
		internal unsafe void initialize(CFrameWnd* oleControl, DyBarChart* dyBarChart, DyHistogram* dyHistogram)
		{
			this.myDyHistogram = dyHistogram;
			this.myOrigHolderElement = (NeBAListItemObject*)dyHistogram;
			base.initialize(oleControl, (DyChart*)dyBarChart);
		}
		internal override int checkRuntimeClass(NeAutoElementBase pBase)
		{
			// Any non-null object passes with 1 and null gives 0; the object's type is not
			// checked.
			int result;
			if (pBase != null)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}
		internal unsafe override void setActiveElementName(NativeMemory.NativeValue* elementName)
		{
			NativeMethods.SetActiveScaleName((DyBarView*)this.myOleControl, (DyScaleHandlerBase*)this.myElementHandler, elementName, DyScaleType.dyNumericScale);
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.disposeManaged();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
		private void disposeManaged()
		{
		}
	}
	public sealed class VcNumericScaleCollection : NeAutoNumericScaleCollection
	{
		internal VcNumericScaleCollection()
		{
		}
	}
}
