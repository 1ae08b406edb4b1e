/*
 * Grid wrapper for a date line that adds nothing to NeAutoGridBase. The constructor enables
 * automation and the type library and disposes the base if either throws. Dispose runs an empty
 * release step before the base. VcDateLineGrid is the sealed type, with an empty constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoGridBase.doc.xml' path='NeAutoGridBase/HEAD/*' />
	public class NeAutoDateLineGrid : NeAutoGridBase
	{
		internal NeAutoDateLineGrid()
		{
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		private void releaseDateLineGrid()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseDateLineGrid();
					return;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			base.Dispose(disposing: false);
		}
	}

	public sealed class VcDateLineGrid : NeAutoDateLineGrid
	{
		internal VcDateLineGrid()
		{
		}
	}
}
