/*
 * Event arguments that keep three integers in the base store: slots 1 and 2 give the scheduled and
 * total job counts, and slot 3 holds a return status.
 */
namespace DRASATRO.XGantt
{
	using System.Runtime.CompilerServices;

	public sealed class VcResourceSchedulingProgressingEventArgs : VcBaseEventArgs
	{
		internal VcResourceSchedulingProgressingEventArgs(int value1, int value2, int value3) : base(value1, value2, value3)
		{
		}

		public int ScheduledJobCount
		{
			get
			{
				return base.getlong(1);
			}
		}

		public int TotalJobCount
		{
			get
			{
				return base.getlong(2);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus) base.getlong(3);
			}
			set
			{
				// Setting the status writes slot 3 back into the store that the getter reads.
				base.setlong(3, (int) value);
			}
		}
	}
}
