/*
 * Event data for a table column width about to change: the table, column number and current width
 * are read-only, while the return status in slot 3 is the one value a handler can write back.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableColumnWidthChangingEventArgs : VcBaseEventArgs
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
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)this.getlong(3);
			}
			set
			{
				this.setlong(3, (int)value);
			}
		}
		internal VcTableColumnWidthChangingEventArgs(VcTable object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
		}
	}
}
