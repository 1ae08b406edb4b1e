/*
 * Holds event data before groups are marked: the group collection at object index 1 and a return
 * status at integer index 1 that handlers can set.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcGroupsMarkingEventArgs : VcBaseEventArgs
	{
		internal VcGroupsMarkingEventArgs(VcGroupCollection object1, int value1) : base(object1, value1)
		{
		}

		public VcGroupCollection GroupCollection
		{
			get
			{
				return (VcGroupCollection)this.getObject(1);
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
