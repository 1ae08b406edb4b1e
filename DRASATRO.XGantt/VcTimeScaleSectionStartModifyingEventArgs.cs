/*
 * Event data for a section start about to move: the scale, the section index and the new start
 * date are read-only, while the return status in slot 3 is writable.
 */
using System;
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleSectionStartModifyingEventArgs : VcBaseEventArgs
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
		public DateTime NewStartDate
		{
			get
			{
				return this.getDateTime(2);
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
		internal VcTimeScaleSectionStartModifyingEventArgs(VcTimeScale object1, int value1, DateTime value2, int value3) : base(object1, value1, value2, value3)
		{
		}
	}
}
