/*
 * Event data for a section rescale in progress: the scale, the section index and the integer basic
 * unit width are read-only, and the return status in slot 3 can be set by a handler.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleSectionRescalingEventArgs : VcBaseEventArgs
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
		public int NewBasicUnitWidth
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
		internal VcTimeScaleSectionRescalingEventArgs(VcTimeScale object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
		}
	}
}
