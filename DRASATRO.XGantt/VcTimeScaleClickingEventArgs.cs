/*
 * Event data for a click on a time scale: the scale and the click coordinates in slots 1 and 2 are
 * read-only, and a handler may set the return status in slot 3.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleClickingEventArgs : VcBaseEventArgs
	{
		public VcTimeScale TimeScale
		{
			get
			{
				return (VcTimeScale)this.getObject(1);
			}
		}
		public int X
		{
			get
			{
				return this.getlong(1);
			}
		}
		public int Y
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
		internal VcTimeScaleClickingEventArgs(VcTimeScale object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
		}
	}
}
