#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcGroupsMarkingEventArgs object allows passing information for the VcGroupsMarking/VcGroupsMarked event.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	/// </summary>

	public sealed class VcGroupsMarkingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Object slot 1 holds the groups being marked and value slot 1 the return status.
		/// </summary>
		internal VcGroupsMarkingEventArgs(VcGroupCollection object1, int value1) : base(object1, value1)
		{
			//  EMPTY
		}

		// VcGroupsMarking properties:

		/// <summary>
		///  
		///  The GroupCollection property reports the VcGroupCollection object of the groups
		///  which are about to be changed. For further information on the group properties see the VcGroup class.
		///  
		/// </summary>
		public VcGroupCollection GroupCollection
		{
			get
			{
				// Returns the collection passed to the constructor. Its count and contents are
				// read from the chart when it is enumerated, not when the event is built.
				return (VcGroupCollection)getObject(1);
			}
		}

		/// <summary>
		///  
		///  The ReturnStatus property returns or sets the return status of the VcGroupsMarking event. 
		///  It may have one of the following values: 
		///  VcReturnStatus.vcReturnStatusUndefined, VcReturnStatus.vcEventProcessed, VcReturnStatus.vcEventNotProcessed, or VcReturnStatus.vcEventCancelled.
		///  Note: If this VcGroupsMarking event is used like vc.VcGroupsMarkingEvent += new VcGroupsMarkingEventHandler(MyVcGroupsMarking); rather than 
		///  vc.VcGroupsMarking += new VcGroupsMarkingEventHandler(MyVcGroupsMarking); then changes in this ReturnStatus property are only valid inside this event, 
		///  ignored outside (see ReturnStatus section of Event Processing in the Programming Guide and the VcBaseEventHandler delegate).
		///  
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(1);
			}

			set
			{
				// Value slot 1 here, because this event carries no coordinates.
				setlong(1, (int)value);
			}
		}
	}
}

#pragma warning restore 1591
