/*
 * Event data before a node is created; its only writable value, the return status, lives in value
 * slot 1.
 */
namespace DRASATRO.XGantt;

public sealed class VcNodeCreatingEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode Node => (VcNode)getObject(1);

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

	internal VcNodeCreatingEventArgs(VcNode object1, int value1)
		: base(object1, value1)
	{
	}
}
