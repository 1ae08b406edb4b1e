/*
 * Sealed interval collection; only code in this assembly constructs it.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcIntervalCollection : NeAutoIntervalCollection
	{
		internal VcIntervalCollection()
		{
		}
	}
}
