/*
 * Event data for a click on a table, carrying the table, the column number and the click point in
 * slots 1 to 3, and a return status in slot 4 that a handler can change to answer the event.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableClickingEventArgs : VcBaseEventArgs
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
		public int X
		{
			get
			{
				return this.getlong(2);
			}
		}
		public int Y
		{
			get
			{
				return this.getlong(3);
			}
		}
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)this.getlong(4);
			}
			set
			{
				this.setlong(4, (int)value);
			}
		}
		internal VcTableClickingEventArgs(VcTable object1, int value1, int value2, int value3, int value4) : base(object1, value1, value2, value3, value4)
		{
		}
	}
}
