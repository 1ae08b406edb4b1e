/*
 * Read-only event data after the table width changed, giving the table and the table-to-diagram
 * width ratio as a double.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTableWidthChangedEventArgs : VcBaseEventArgs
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
		internal VcTableWidthChangedEventArgs(VcTable object1, double value1) : base(object1, value1)
		{
		}
	}
}
