/*
 * Event data after a node is created: the node from object slot 1, the creation type from value
 * slot 1, and IsLast from value slot 2.
 */
namespace DRASATRO.XGantt;

using System.Runtime.InteropServices;

public sealed class VcNodeCreatedEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode Node => (VcNode)getObject(1);

	public VcCreationType CreationType => (VcCreationType)getlong(1);

	public bool IsLast
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return getbool(2);
		}
	}

	internal VcNodeCreatedEventArgs(VcNode object1, int value1, [MarshalAs(UnmanagedType.U1)] bool value2)
		: base(object1, value1, value2)
	{
	}
}
