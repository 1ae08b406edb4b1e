/*
 * Sealed numeric scale whose internal constructor lets only this assembly create it.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcNumericScale : NeAutoNumericScale
	{
		internal VcNumericScale()
		{
		}
	}
}
