using System.Runtime.CompilerServices;

namespace DRASATRO.XGantt
{
    /// <summary>
    /// Represents a calendar grid in a Gantt diagram.
    /// </summary>
    public sealed class VcCalendarGrid : NeAutoCalendarGrid
    {
	/// <summary>
	/// This constructor is internal, so only the component creates these grids.
	/// </summary>
	internal VcCalendarGrid ()
	{
	}
    }
}
