/*
 * Event data after a node is modified, carrying only the node from object slot 1 and IsLast from
 * value slot 1.
 */
namespace DRASATRO.XGantt;

using System.Runtime.InteropServices;

public sealed class VcNodeModifiedEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode Node => (VcNode)getObject(1);

	public bool IsLast
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return getbool(1);
		}
	}

	internal VcNodeModifiedEventArgs(VcNode object1, [MarshalAs(UnmanagedType.U1)] bool value1)
		: base(object1, value1)
	{
	}
}
