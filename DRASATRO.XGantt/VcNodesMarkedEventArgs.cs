/*
 * Event data with no values of its own, created only internally.
 */
namespace DRASATRO.XGantt;

public sealed class VcNodesMarkedEventArgs : global::
	DRASATRO.XGantt.VcBaseEventArgs
{
	internal VcNodesMarkedEventArgs()
	{
	}
}
