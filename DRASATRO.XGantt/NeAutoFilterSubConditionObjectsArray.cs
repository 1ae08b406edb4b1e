/*
 * Typed view over NeAutoCArraySubstitute whose GetAt casts each stored slot to
 * NeAutoFilterSubCondition, so callers need no cast; a slot holding another type makes the cast
 * throw.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	[DefaultMember("Item")]
	public class NeAutoFilterSubConditionObjectsArray : NeAutoCArraySubstitute
	{
		public new NeAutoFilterSubCondition GetAt(int index)
		{
			return (NeAutoFilterSubCondition)base.GetAt(index);
		}

		public NeAutoFilterSubConditionObjectsArray()
		{
		}
	}
}
