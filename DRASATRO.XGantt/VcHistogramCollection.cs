/*
 * Sealed histogram collection whose internal constructor lets only this assembly create it.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcHistogramCollection : NeAutoHistogramCollection
	{
		internal VcHistogramCollection()
		{
		}
	}
}
