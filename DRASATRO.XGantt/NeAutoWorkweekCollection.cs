/*
 * Collection of workweek profiles. After automation and type-library support are enabled, the
 * constructor sets profile type 3. createAutomationObject returns a new WorkweekObject for any
 * element. Disposal runs the empty local cleanup, then base disposal in a finally block.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public class NeAutoWorkweekCollection : NeAutoProfileBaseCollection
	{
		internal NeAutoWorkweekCollection() : base()
		{
			bool flag = false;
			try
			{
				base.EnableAutomation();
				base.EnableTypeLib();
				// Type 3 distinguishes this collection from the workday collection, which uses 4.
				this.myProfileType = 3;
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

		private void DisposeManaged()
		{
		}

		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new WorkweekObject();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeManaged();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
