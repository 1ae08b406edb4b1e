/*
 * Sealed calendar collection; NeAutoCalendarCollection supplies all of its behaviour.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcCalendarCollection : NeAutoCalendarCollection
	{
		internal VcCalendarCollection()
		{
		}
	}
}
