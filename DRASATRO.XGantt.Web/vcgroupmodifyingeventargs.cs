#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcGroupModifyingEventArgs object allows passing information for the VcGroupModifying/VcGroupModified event.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	///  
	/// </summary>

	public sealed class VcGroupModifyingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Object slot 1 is the group about to change and slot 2 the group receiving the changes.
		/// Value slot 1 is the modification type and slot 2 the return status.
		/// </summary>
		internal VcGroupModifyingEventArgs(VcGroup object1, VcGroup object2, int value1, int value2) : base(object1, object2, value1, value2)
		{
			//  EMPTY
		}

		// properties:

		/// <summary>
		///  
		///  The OldGroup property reports the VcGroup object of the group
		///  which is about to be modified. For further information on the group properties see the VcGroup class.
		///  
		/// </summary>
		public VcGroup OldGroup
		{
			get
			{
				// Objects and values are numbered separately, so OldGroup and ModificationType
				// both use index 1.
				return (VcGroup)getObject(1);
			}
		}

		/// <summary>
		///  
		///  The Group property reports the VcGroup object of the group to that the current changes will be applied to.
		///  For further information on the group properties see the VcGroup class.
		///  
		/// </summary>
		public VcGroup Group
		{
			get
			{
				return (VcGroup)getObject(2);
			}
		}

		/// <summary>
		///  
		///  The ModificationType read-only property reports the type of the group modification.
		///  
		/// </summary>
		public VcGroupModificationTypes ModificationType
		{
			get
			{
				// The stored integer is cast without a range check, like ReturnStatus.
				return (VcGroupModificationTypes)getlong(1);
			}
		}

		/// <summary>
		///  
		///  The ReturnStatus property returns or sets the return status of the VcGroupModifying event.
		///  It may have one of the following values: 
		///  VcReturnStatus.vcReturnStatusUndefined, VcReturnStatus.vcEventProcessed, VcReturnStatus.vcEventNotProcessed, or VcReturnStatus.vcEventCancelled.
		///  Note: If this VcGroupModifying event is used like vc.VcGroupModifyingEvent += new VcGroupModifyingEventHandler(MyVcGroupModifying); rather than 
		///  vc.VcGroupModifying += new VcGroupModifyingEventHandler(MyVcGroupModifying); then changes in this ReturnStatus property are only valid inside this event, 
		///  ignored outside (see ReturnStatus section of Event Processing in the Programming Guide and the VcBaseEventHandler delegate).
		///  
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(2);
			}

			set
			{
				// ReturnStatus is value slot 2 here but slot 3 in the click arguments. Each class
				// must keep its own indices when code is copied between them.
				setlong(2, (int)value);
			}
		}
	}
}

#pragma warning restore 1591
