/*
 * Holds event data for a click on a numeric scale. The scale is at object index 1, X and Y at
 * integer indexes 1 and 2, and the return status at index 3.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcNumericScaleClickingEventArgs : VcBaseEventArgs
	{
		internal VcNumericScaleClickingEventArgs(VcNumericScale object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
		}

		public VcNumericScale NumericScale
		{
			get
			{
				return (VcNumericScale)this.getObject(1);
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
				// Setting stores at integer index 3, so later reads of ReturnStatus return the
				// handler's value.
				this.setlong(3, (int)value);
			}
		}
	}
}
