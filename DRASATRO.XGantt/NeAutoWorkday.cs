/*
 * Profile wrapper for a workday with no state of its own. Construction enables automation and the
 * type library and disposes the base if either throws. Dispose passes to the base after an empty
 * release step.
 */
using System.Runtime.ExceptionServices;

namespace DRASATRO.XGantt
{
	public class NeAutoWorkday : NeAutoProfileBase
	{
		internal NeAutoWorkday()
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

		private void releaseWorkday()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseWorkday();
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

	public sealed class VcWorkday : NeAutoWorkday
	{
		internal VcWorkday()
		{
		}
	}
}
