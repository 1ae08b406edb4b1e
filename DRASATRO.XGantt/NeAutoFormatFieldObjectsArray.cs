/*
 * GetAt casts the base array's items to format fields, throwing on other types.
 */
using System.Reflection;

namespace DRASATRO.XGantt
{
	[DefaultMember("Item")]
	public class NeAutoFormatFieldObjectsArray : NeAutoCArraySubstitute
	{
		public new NeAutoFormatFieldBase GetAt(int index)
		{
			return (NeAutoFormatFieldBase)base.GetAt(index);
		}
	}
}
