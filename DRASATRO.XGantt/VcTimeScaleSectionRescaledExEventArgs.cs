/*
 * Like the section rescaled event data, except that the new basic unit width is read as a double
 * from slot 2.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleSectionRescaledExEventArgs : VcBaseEventArgs
	{
		public VcTimeScale TimeScale
		{
			get
			{
				return (VcTimeScale)this.getObject(1);
			}
		}
		public int SectionIndex
		{
			get
			{
				return this.getlong(1);
			}
		}
		public double NewBasicUnitWidth
		{
			get
			{
				return this.getdouble(2);
			}
		}
		internal VcTimeScaleSectionRescaledExEventArgs(VcTimeScale object1, int value1, double value2) : base(object1, value1, value2)
		{
		}
	}
}
