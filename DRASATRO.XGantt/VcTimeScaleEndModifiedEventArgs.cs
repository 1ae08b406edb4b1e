/*
 * Event data giving the new end date of the time scale, read from slot 1.
 */
using System;
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleEndModifiedEventArgs : VcBaseEventArgs
	{
		public DateTime NewEndDate
		{
			get
			{
				return this.getDateTime(1);
			}
		}
		internal VcTimeScaleEndModifiedEventArgs(DateTime value1) : base(value1)
		{
		}
	}
}
