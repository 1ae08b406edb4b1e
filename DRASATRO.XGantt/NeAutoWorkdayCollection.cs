/*
 * Collection of workday profiles. After automation and type-library support are enabled, the
 * constructor sets profile type 4. createAutomationObject wraps each element in a new VcWorkday.
 * Disposal runs the empty local cleanup and still reaches base disposal if it throws.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public class NeAutoWorkdayCollection : NeAutoProfileBaseCollection
	{
		internal NeAutoWorkdayCollection() : base()
		{
			bool flag = false;
			try
			{
				base.EnableAutomation();
				base.EnableTypeLib();
				// Profile type 4 marks this collection as workdays; the workweek collection uses
				// 3.
				this.myProfileType = 4;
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
			return new VcWorkday();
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
