/*
 * Sealed box format field, constructible only internally, adding no members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace DRASATRO.XGantt
{
	public sealed class VcBoxFormatField : NeAutoBoxFormatField
	{
		internal VcBoxFormatField() : base()
		{
		}
	}
}
