/*
 * Collection of time scales for automation clients: the factory builds a new VcTimeScale for each
 * element, any non-null object passes checkRuntimeClass, and choosing the active scale by name is
 * forwarded to the native scale handler with the time scale type. VcTimeScaleCollection is the
 * sealed public type.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoTimeScaleCollection : NeAutoScaleCollectionBase
	{
		internal NeAutoTimeScaleCollection()
		{
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		internal unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcTimeScale();
		}
		internal override int checkRuntimeClass(NeAutoElementBase pBase)
		{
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
			// The time scale tag is what sets this call apart from the numeric scale collection,
			// which passes the numeric tag to the same native method.
			NativeMethods.SetActiveScaleName((DyBarView*)this.myOleControl, (DyScaleHandlerBase*)this.myElementHandler, elementName, DyScaleType.dyTimeScale);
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
	public sealed class VcTimeScaleCollection : NeAutoTimeScaleCollection
	{
		internal VcTimeScaleCollection()
		{
		}
	}
}
