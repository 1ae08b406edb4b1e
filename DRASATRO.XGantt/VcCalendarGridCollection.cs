using System.Runtime.CompilerServices;

namespace DRASATRO.XGantt
{
    /// <summary>
    /// Represents a collection of <see cref="VcCalendarGrid"/> automation objects.
    /// </summary>
    public sealed class VcCalendarGridCollection : NeAutoCalendarGridCollection
    {
        /// <summary>
        /// The constructor is internal, so only the component creates these collections.
        /// </summary>
        internal VcCalendarGridCollection ()
	    {
        }
    }
}
