
namespace DRASATRO.XGantt
{
    /// <summary>
    /// Provides data for a click on a calendar grid.
    /// </summary>
    public sealed class VcCalendarGridClickingEventArgs : VcBaseEventArgs
    {
	    /// <summary>
	    /// The object and the three integers are passed to the base class. The properties below
	    /// read them back by slot.
	    /// </summary>
	    internal VcCalendarGridClickingEventArgs (VcCalendarGrid object1,
	            int value1, int value2, int value3) : base(object1, value1, value2, value3)
	    {
	    }

        /// <summary>
        /// Gets the calendar grid that the event occurred on.
        /// </summary>
        public VcCalendarGrid CalendarGrid
        {
            get
            {
                return (VcCalendarGrid)getObject(1);   
            }
        }

        /// <summary>
        /// Gets the x coordinate of the click.
        /// </summary>
        public int X
        {
            get
            {
                // X, Y and ReturnStatus use the separate slots 1, 2 and 3. Writing ReturnStatus
                // therefore never overwrites a coordinate.
                return getlong(1);
            }
        }

        /// <summary>
        /// Gets the y coordinate of the click.
        /// </summary>
        public int Y
        {
            get
            {
                return getlong(2);
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating how the event is to be handled.
        /// </summary>
        public VcReturnStatus ReturnStatus
        {
            get
            {
                return (VcReturnStatus)this.getlong(3);
            }
            // Handlers set this to choose how the click is handled. An enum cast does not
            // validate, so undefined values are stored as they are.
            set
            {
                this.setlong(3, (int)value);
            }
        }
    }
}
