/*
 * Sealed public map collection; all behavior, including creating a VcMap per element, is inherited
 * from NeAutoMapCollection.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public sealed class VcMapCollection : NeAutoMapCollection
	{
		internal VcMapCollection()
		{
		}
	}
}
