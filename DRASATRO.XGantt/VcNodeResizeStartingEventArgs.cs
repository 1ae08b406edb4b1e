/*
 * Event data when resizing a node starts, with the layer in object slot 2. The constructor passes
 * the boolean to the base as 1 or 0, and IsAtFirstDate reads it back from value slot 1.
 */
namespace DRASATRO.XGantt;

using System.Runtime.InteropServices;

public sealed class VcNodeResizeStartingEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	public VcNode Node => (VcNode)getObject(1);

	public VcLayer Layer => (VcLayer)getObject(2);

	public bool IsAtFirstDate
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return getbool(1);
		}
	}

	internal VcNodeResizeStartingEventArgs(VcNode object1, VcLayer object2, [MarshalAs(UnmanagedType.U1)] bool value1)
		: base(object1, object2, value1 ? 1 : 0)
	{
	}
}
