/*
 * Sealed, internally constructed data-table field collection whose behavior all comes from
 * NeAutoDataTableFieldCollection.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public sealed class VcDataTableFieldCollection : NeAutoDataTableFieldCollection
	{
		internal VcDataTableFieldCollection() : base()
		{
		}
	}
}
