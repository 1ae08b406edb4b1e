/*
 * Event data for a section rescale in progress, with the basic unit width as a double in slot 2;
 * the return status, an integer in slot 3, is the only writable value.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleSectionRescalingExEventArgs : VcBaseEventArgs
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
		internal VcTimeScaleSectionRescalingExEventArgs(VcTimeScale object1, int value1, double value2, int value3) : base(object1, value1, value2, value3)
		{
		}
	}
}
