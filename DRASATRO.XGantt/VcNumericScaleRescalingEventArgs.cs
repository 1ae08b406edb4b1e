namespace DRASATRO.XGantt
{
	/// <summary>
	/// Holds event data before a numeric scale rescales. The scale is at object index 1 and the new
	/// basic unit width at integer index 1, and handlers can set the return status at index 2.
	/// </summary>
	public sealed class VcNumericScaleRescalingEventArgs : VcBaseEventArgs
	{
		internal VcNumericScaleRescalingEventArgs(VcNumericScale object1, int value1, int value2) : base(object1, value1, value2)
		{
		}

		public VcNumericScale NumericScale
		{
			get
			{
				return (VcNumericScale)this.getObject(1);
			}
		}

		public int NewBasicUnitWidth
		{
			get
			{
				return this.getlong(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)this.getlong(2);
			}
			set
			{
				this.setlong(2, (int)value);
			}
		}
	}
}
