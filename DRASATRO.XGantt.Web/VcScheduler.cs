using System;

// Moved here from net.cs, whose other classes 001 also defines.
namespace DRASATRO.XGantt.Web
{
	public sealed class VcScheduler : NeAutoScheduler
	{
		internal VcScheduler()
		{
		}

		public void DisposeScheduler()
		{
			GC.SuppressFinalize(this);
			Dispose(false);
		}
	}
}
