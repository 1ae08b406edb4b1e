/*
 * Holds event data after groups are marked; it carries no values and uses the base's parameterless
 * constructor.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcGroupsMarkedEventArgs : VcBaseEventArgs
	{
		internal VcGroupsMarkedEventArgs()
		{
		}
	}
}
