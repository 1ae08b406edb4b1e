/*
 * Sealed scheduler that adds nothing to its base and is constructed only inside this assembly.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcResourceScheduler1 : NeAutoResourceScheduler1
	{
		internal VcResourceScheduler1() : base()
		{
		}
	}
}
