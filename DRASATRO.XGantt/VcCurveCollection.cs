/*
 * Sealed curve collection with an internal constructor and nothing added.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace DRASATRO.XGantt
{
	public sealed class VcCurveCollection : NeAutoCurveCollection
	{
		internal VcCurveCollection() : base()
		{
		}
	}
}
