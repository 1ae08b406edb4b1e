#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcGroupClickingEventArgs object allows passing information for the VcGroupClicking/VcGroupClick events.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	///  
	/// </summary>

	public sealed class VcGroupClickingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Object slot 1 holds the group. Value slots 1 and 2 hold the click position and slot 3
		/// the return status.
		/// </summary>
		internal VcGroupClickingEventArgs(VcGroup object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
			//  EMPTY
		}

		// properties:

		/// <summary>
		///  
		///  The returned VcGroup object references the group which was clicked.
		///  
		/// </summary>
		public VcGroup Group
		{
			get
			{
				// The constructor accepts only a VcGroup in object slot 1, so this cast holds.
				return (VcGroup)getObject(1);
			}
		}

		/// <summary>
		///  
		///  The X property reports the x-coordinate, measured in pixels relative to the upper left corner of the active VcView/VcOverview/VcTreeView/VcTableView window,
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
		///  The Y property reports the y-coordinate, measured in pixels relative to the upper left corner of the active VcView/VcOverview/VcTreeView/VcTableView window,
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
		///  The ReturnStatus property returns or sets the return status of the VcGroupClicking event.
		///  It may have one of the following values: 
		///  VcReturnStatus.vcReturnStatusUndefined, VcReturnStatus.vcEventProcessed, VcReturnStatus.vcEventNotProcessed, or VcReturnStatus.vcEventCancelled.
		///  Note: If this VcGroupClicking event is used like vc.VcGroupClickingEvent += new VcGroupClickingEventHandler(MyVcGroupClicking); rather than 
		///  vc.VcGroupClicking += new VcGroupClickingEventHandler(MyVcGroupClicking); then changes in this ReturnStatus property are only valid inside this event, 
		///  ignored outside (see ReturnStatus section of Event Processing in the Programming Guide and the VcBaseEventHandler delegate).
		///  
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				// The stored integer is cast to VcReturnStatus without a range check, so a value
				// outside the enum passes through unchanged.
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
