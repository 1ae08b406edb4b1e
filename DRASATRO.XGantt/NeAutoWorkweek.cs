/*
 * Profile wrapper for a workweek that adds nothing to NeAutoProfileBase. The constructor enables
 * automation and the type library and disposes the base if either call throws. Dispose runs an
 * empty release step before the base. WorkweekObject is the sealed type, with an empty
 * constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoBase.doc.xml' path='NeAutoBase/HEAD/*' />
	public class NeAutoWorkweek : NeAutoProfileBase
	{
		internal NeAutoWorkweek()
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
					base.Dispose(true);
				}
			}
		}

		private void releaseWorkweek()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseWorkweek();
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

	/// <include file='NeAutoBase.doc.xml' path='NeAutoBase/HEAD/*' />
	public sealed class WorkweekObject : NeAutoWorkweek
	{
		internal WorkweekObject()
		{
		}
	}
}
