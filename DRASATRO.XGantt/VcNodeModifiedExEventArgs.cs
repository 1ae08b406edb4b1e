/*
 * Event data after a node is modified: value slot 1 carries the modification type, so IsLast reads
 * value slot 2, matching the order of the constructor arguments.
 */
namespace DRASATRO.XGantt;

using System.Runtime.InteropServices;

public sealed class VcNodeModifiedExEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode Node => (VcNode)getObject(1);

	public VcModificationTypes ModificationType => (VcModificationTypes)getlong(1);

	public bool IsLast
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return getbool(2);
		}
	}

	internal VcNodeModifiedExEventArgs(VcNode object1, int value1, [MarshalAs(UnmanagedType.U1)] bool value2)
		: base(object1, value1, value2)
	{
	}
}
