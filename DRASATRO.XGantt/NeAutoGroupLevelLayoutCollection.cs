/*
 * Exposes group level layouts to automation clients; the factory hands out a new
 * VcGroupLevelLayout for each native element, and the sealed VcGroupLevelLayoutCollection is the
 * public type built on this class.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoGroupLevelLayoutCollection : NeAutoElementBaseCollection
	{
		internal NeAutoGroupLevelLayoutCollection()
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
		internal unsafe int UpdateElements()
		{
			int num = this.updateElements();
			// Only a zero result from updateElements triggers the control refresh; any other value
			// is passed back without repainting.
			if (num == 0)
			{
				NativeMethods.RefreshControl((ActXBaseControl*)this.myOleControl);
			}
			return num;
		}
		internal unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcGroupLevelLayout();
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
	public sealed class VcGroupLevelLayoutCollection : NeAutoGroupLevelLayoutCollection
	{
		internal VcGroupLevelLayoutCollection()
		{
		}
	}
}
