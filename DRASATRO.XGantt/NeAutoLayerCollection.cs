/*
 * Wraps each layer list item in a new VcLayer inside an automation collection. The constructor
 * enables automation and the type library, and disposes the base if either step throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoLayerCollection : NeAutoElementBaseCollection
	{
		internal NeAutoLayerCollection()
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

		private void ReleaseResources()
		{
		}

		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcLayer();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
					// The return still runs the finally block, so a managed dispose calls
					// base.Dispose(true) once and skips base.Dispose(false) below.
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
