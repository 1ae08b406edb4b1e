#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcHistogramClickingEventArgs object allows passing information for the VcHistogramClicking/VcHistogramClick events.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	/// </summary>

	public sealed class VcHistogramClickingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Same slot layout as the group click arguments. Object slot 1 is the histogram, value
		/// slots 1 and 2 the position, slot 3 the return status.
		/// </summary>
		internal VcHistogramClickingEventArgs(VcHistogram object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
			// EMPTY
		}

		// properties:

		/// <summary>
		///  
		///  The returned VcHistogram object references the histogram which was clicked
		///  
		/// </summary>
		public VcHistogram Histogram
		{
			get
			{
				// The constructor accepts only a VcHistogram in object slot 1, so this cast holds.
				return (VcHistogram)getObject(1);
			}
		}

		/// <summary>
		///  
		///  The X property reports the x-coordinate, measured in pixels relative to the chart window,
		///  where the mouse event occured.
		///  
		/// </summary>
		public int X
		{
			get
			{
				return getlong(1);
			}
		}

		/// <summary>
		///  
		///  The Y property reports the y-coordinate, measured in pixels relative to the chart window,
		///  where the mouse event occured.
		///  
		/// </summary>
		public int Y
		{
			get
			{
				return getlong(2);
			}
		}

		/// <summary>
		///  
		///  The ReturnStatus property returns or sets the return status of the VcHistogramClicking event.
		///  It may have one of the following values: 
		///  VcReturnStatus.vcReturnStatusUndefined, VcReturnStatus.vcEventProcessed, VcReturnStatus.vcEventNotProcessed, or VcReturnStatus.vcEventCancelled.
		///  Note: If this VcHistogramClicking event is used like vc.VcHistogramClickingEvent += new VcHistogramClickingEventHandler(MyVcHistogramClicking); rather than 
		///  vc.VcHistogramClicking += new VcHistogramClickingEventHandler(MyVcHistogramClicking); then changes in this ReturnStatus property are only valid inside this event, 
		///  ignored outside (see ReturnStatus section of Event Processing in the Programming Guide and the VcBaseEventHandler delegate).
		///  
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				// The stored integer is cast without a range check, so a value outside the enum
				// passes through unchanged.
				return (VcReturnStatus)getlong(3);
			}

			set
			{
				// Shares value slot 3 with the getter, so a later read in the same handler returns
				// the value set here.
				setlong(3, (int)value);
			}
		}
	}
}

#pragma warning restore 1591
