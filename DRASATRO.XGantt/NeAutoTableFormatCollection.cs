/*
 * Table format collection whose factory returns a new VcTableFormat for each native element, with
 * the walk and table state taken from NeAutoTableFormatBaseCollection; VcTableFormatCollection is
 * its sealed public form.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoTableFormatCollection : NeAutoTableFormatBaseCollection
	{
		internal NeAutoTableFormatCollection()
		{
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
			}
			catch
			{
				// A failure while enabling automation disposes the half-built object through the
				// base before the exception is rethrown.
				base.Dispose(true);
				throw;
			}
		}
		internal unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcTableFormat();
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
	public sealed class VcTableFormatCollection : NeAutoTableFormatCollection
	{
		internal VcTableFormatCollection()
		{
		}
	}
}
