/*
 * Event data before nodes are marked: the node collection from object slot 1 and a writable return
 * status in value slot 1.
 */
namespace DRASATRO.XGantt;

public sealed class VcNodesMarkingEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNodeCollection NodeCollection => (VcNodeCollection)getObject(1);

	public VcReturnStatus ReturnStatus
	{
		get
		{
			return (VcReturnStatus)getlong(1);
		}
		set
		{
			setlong(1, (int)value);
		}
	}

	internal VcNodesMarkingEventArgs(VcNodeCollection object1, int value1)
		: base(object1, value1)
	{
	}
}
