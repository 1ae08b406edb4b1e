/*
 * Event data before a node is modified. OldNode reads object slot 1 and Node object slot 2, while
 * value slot 1 holds the modification type and value slot 2 the writable return status.
 */
namespace DRASATRO.XGantt;

public sealed class VcNodeModifyingEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode OldNode => (VcNode)getObject(1);

	public VcNode Node => (VcNode)getObject(2);

	public VcModificationTypes ModificationType => (VcModificationTypes)getlong(1);

	public VcReturnStatus ReturnStatus
	{
		get
		{
			return (VcReturnStatus)getlong(2);
		}
		set
		{
			setlong(2, (int)value);
		}
	}

	internal VcNodeModifyingEventArgs(VcNode object1, VcNode object2, int value1, int value2)
		: base(object1, object2, value1, value2)
	{
	}
}
