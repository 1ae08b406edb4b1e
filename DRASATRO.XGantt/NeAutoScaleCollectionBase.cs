/*
 * Serves as a shared base for scale collections and adds only disposal. A managed dispose runs its
 * own cleanup, then base.Dispose(true); otherwise it goes straight to base.Dispose(false).
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoScaleCollectionBase : NeAutoElementBaseCollection
	{
		internal NeAutoScaleCollectionBase()
		{
		}

		private void ReleaseResources()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
