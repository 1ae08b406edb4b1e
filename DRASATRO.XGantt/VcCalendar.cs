/*
 * Sealed calendar type over NeAutoCalendar that adds only an internal empty constructor.
 */
namespace DRASATRO.XGantt
{
	/// <include file='NeAutoBase.doc.xml' path='NeAutoBase/HEAD/*' />
	public sealed class VcCalendar : NeAutoCalendar
	{
		internal VcCalendar()
		{
		}
	}
}
