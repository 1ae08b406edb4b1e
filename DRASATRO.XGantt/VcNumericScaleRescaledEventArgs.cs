/*
 * Holds event data after a numeric scale rescales: the scale at object index 1 and the new basic
 * unit width at integer index 1, with nothing settable.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcNumericScaleRescaledEventArgs : VcBaseEventArgs
	{
		internal VcNumericScaleRescaledEventArgs(VcNumericScale object1, int value1) : base(object1, value1)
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
	}
}
