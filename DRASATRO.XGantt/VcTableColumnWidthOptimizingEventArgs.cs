/*
 * Event data for optimizing a table column width: the table and the column number, plus a return
 * status in slot 2 that a handler can set.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableColumnWidthOptimizingEventArgs : VcBaseEventArgs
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
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)this.getlong(2);
			}
			set
			{
				this.setlong(2, (int)value);
			}
		}
		internal VcTableColumnWidthOptimizingEventArgs(VcTable object1, int value1, int value2) : base(object1, value1, value2)
		{
		}
	}
}
