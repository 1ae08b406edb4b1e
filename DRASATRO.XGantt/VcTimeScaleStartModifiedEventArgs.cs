/*
 * Event data giving the new start date of the time scale, read from slot 1.
 */
using System;
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleStartModifiedEventArgs : VcBaseEventArgs
	{
		public DateTime NewStartDate
		{
			get
			{
				return this.getDateTime(1);
			}
		}
		internal VcTimeScaleStartModifiedEventArgs(DateTime value1) : base(value1)
		{
		}
	}
}
