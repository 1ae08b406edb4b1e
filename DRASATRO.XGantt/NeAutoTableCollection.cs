/*
 * Collection of tables for automation clients; the factory builds a fresh VcTable for each native
 * element, and the sealed VcTableCollection is the public type.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoTableCollection : NeAutoElementBaseCollection
	{
		internal NeAutoTableCollection()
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
			return new VcTable();
		}
		internal override int checkRuntimeClass(NeAutoElementBase pBase)
		{
			// Any non-null object passes with 1 and null gives 0; the type of the object is not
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
	public sealed class VcTableCollection : NeAutoTableCollection
	{
		internal VcTableCollection()
		{
		}
	}
}
