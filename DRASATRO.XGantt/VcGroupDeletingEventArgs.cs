/*
 * Holds event data for deleting a group: the group at object index 1 and a return status at
 * integer index 1 that handlers can set.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcGroupDeletingEventArgs : VcBaseEventArgs
	{
		internal VcGroupDeletingEventArgs(VcGroup object1, int value1) : base(object1, value1)
		{
		}

		public VcGroup Group
		{
			get
			{
				return (VcGroup)this.getObject(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)this.getlong(1);
			}
			set
			{
				this.setlong(1, (int)value);
			}
		}
	}
}
