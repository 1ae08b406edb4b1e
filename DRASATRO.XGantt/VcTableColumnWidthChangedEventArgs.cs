/*
 * Read-only event data after a table column width change: the table, the column number in slot 1
 * and the current width in slot 2.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableColumnWidthChangedEventArgs : VcBaseEventArgs
	{
		public VcTable Table
		{
			get
			{
				return (VcTable)this.getObject(1);
			}
		}
		public int ColumnNumber
		{
			get
			{
				return this.getlong(1);
			}
		}
		public int CurrentWidth
		{
			get
			{
				return this.getlong(2);
			}
		}
		internal VcTableColumnWidthChangedEventArgs(VcTable object1, int value1, int value2) : base(object1, value1, value2)
		{
		}
	}
}
