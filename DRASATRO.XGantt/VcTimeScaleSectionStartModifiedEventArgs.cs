/*
 * Read-only event data after the start of a time scale section moved: the scale, the section index
 * in slot 1 and the new start date in slot 2.
 */
using System;
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleSectionStartModifiedEventArgs : VcBaseEventArgs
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
		internal VcTimeScaleSectionStartModifiedEventArgs(VcTimeScale object1, int value1, DateTime value2) : base(object1, value1, value2)
		{
		}
	}
}
