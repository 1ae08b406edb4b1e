/*
 * Collection of fields bound to a native data table. After construction, initialize stores the
 * table pointer, also records it as the holder element, and only then runs base initialization
 * with the control and chart. createAutomationObject ignores the element pointer it is given and
 * returns a new VcDataTableField each time.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public class NeAutoDataTableFieldCollection : NeAutoElementBaseCollection
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyDataTable* myDyDataTable;

		internal unsafe NeAutoDataTableFieldCollection() : base()
		{
			bool flag = false;
			try
			{
				base.EnableAutomation();
				base.EnableTypeLib();
				// Stays null until initialize supplies a table.
				this.myDyDataTable = null;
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

		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyDataTable* dyDataTable)
		{
			this.myDyDataTable = dyDataTable;
			// The same table pointer, cast, serves as the holder element. Both fields are set
			// before base.initialize runs.
			this.myOrigHolderElement = (NeBAListItemObject*)dyDataTable;
			base.initialize(oleControl, dyChart);
		}

		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcDataTableField();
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
