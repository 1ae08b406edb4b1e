/*
 * Sealed interval wrapper that the interval collection's createAutomationObject creates.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcInterval : NeAutoInterval
	{
		internal VcInterval()
		{
		}
	}
}
