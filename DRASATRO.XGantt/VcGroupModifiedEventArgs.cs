/*
 * Holds event data after a group change, carrying only the group at object index 1.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcGroupModifiedEventArgs : VcBaseEventArgs
	{
		internal VcGroupModifiedEventArgs(VcGroup object1) : base(object1)
		{
		}

		public VcGroup Group
		{
			get
			{
				return (VcGroup)this.getObject(1);
			}
		}
	}
}
