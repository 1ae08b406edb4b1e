/*
 * Event data for clicking a node. The node comes from object slot 1, location, X and Y from value
 * slots 1 to 3, and value slot 4 holds a return status that handlers can overwrite.
 */
namespace DRASATRO.XGantt;

public sealed class VcNodeClickingEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode Node => (VcNode)getObject(1);

	public VcLocation Location => (VcLocation)getlong(1);

	public int X => getlong(2);

	public int Y => getlong(3);

	public VcReturnStatus ReturnStatus
	{
		get
		{
			return (VcReturnStatus)getlong(4);
		}
		set
		{
			setlong(4, (int)value);
		}
	}

	internal VcNodeClickingEventArgs(VcNode object1, int value1, int value2, int value3, int value4)
		: base(object1, value1, value2, value3, value4)
	{
	}
}
