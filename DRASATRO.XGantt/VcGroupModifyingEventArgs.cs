/*
 * Holds event data before a group changes. Object index 1 holds the old group and index 2 the new
 * one; integer index 1 gives the modification type, and index 2 a return status that handlers can
 * set.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcGroupModifyingEventArgs : VcBaseEventArgs
	{
		internal VcGroupModifyingEventArgs(VcGroup object1, VcGroup object2, int value1, int value2) : base(object1, object2, value1, value2)
		{
		}

		public VcGroup OldGroup
		{
			get
			{
				return (VcGroup)this.getObject(1);
			}
		}

		public VcGroup Group
		{
			get
			{
				return (VcGroup)this.getObject(2);
			}
		}

		public VcGroupModificationTypes ModificationType
		{
			get
			{
				return (VcGroupModificationTypes)this.getlong(1);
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
