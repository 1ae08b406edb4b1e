/*
 * Same data as the width changing event, but the ratio is read as a double from slot 1; the return
 * status in slot 2 is writable.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableWidthChangingExEventArgs : VcBaseEventArgs
	{
		public VcTable Table
		{
			get
			{
				return (VcTable)this.getObject(1);
			}
		}
		public double TableDiagramWidthRatio
		{
			get
			{
				return this.getdouble(1);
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
		internal VcTableWidthChangingExEventArgs(VcTable object1, double value1, int value2) : base(object1, value1, value2)
		{
		}
	}
}
