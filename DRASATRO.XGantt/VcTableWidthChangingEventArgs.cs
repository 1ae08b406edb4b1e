/*
 * Event data for a table width change in progress, with the ratio read as an integer from slot 1
 * and a writable return status in slot 2.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableWidthChangingEventArgs : VcBaseEventArgs
	{
		public VcTable Table
		{
			get
			{
				return (VcTable)this.getObject(1);
			}
		}
		public int TableDiagramWidthRatio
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
		internal VcTableWidthChangingEventArgs(VcTable object1, int value1, int value2) : base(object1, value1, value2)
		{
		}
	}
}
