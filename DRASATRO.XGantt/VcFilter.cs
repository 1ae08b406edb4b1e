/*
 * Sealed public filter type, created by NeAutoFilterCollection for each list element.
 */
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public sealed class VcFilter : NeAutoFilter
	{
		internal VcFilter()
		{
		}
	}
}
