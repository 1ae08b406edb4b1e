/*
 * Sealed layer whose internal constructor lets only this assembly create it.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcLayer : NeAutoLayer
	{
		internal VcLayer()
		{
		}
	}
}
