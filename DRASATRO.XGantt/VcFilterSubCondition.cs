/*
 * Sealed public sub-condition type, created and cached per index by NeAutoFilter.GetSubCondition.
 */
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public sealed class VcFilterSubCondition : NeAutoFilterSubCondition
	{
		internal VcFilterSubCondition()
		{
		}
	}
}
