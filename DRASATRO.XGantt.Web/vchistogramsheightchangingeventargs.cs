#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcHistogramsHeightChangingEventArgs object allows passing information for the VcHistogramsHeightChanging/VcHistogramsHeightChanged events.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	///  
	/// </summary>

	public sealed class VcHistogramsHeightChangingEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Object slot 1 is the affected histograms. Value slot 1 is the ratio in percent and slot
		/// 2 the return status.
		/// </summary>
		internal VcHistogramsHeightChangingEventArgs(VcHistogramCollection object1, int value1, int value2) : base(object1, value1, value2)
		{
			//  EMPTY
		}

		// VcHistogramsHeightChanging properties:

		/// <summary>
		///  
		///  The HistogramCollection property reports the VcHistogramCollection object of the histograms
		///  which are about to be changed.
		///  
		/// </summary>
		public VcHistogramCollection HistogramCollection
		{
			get
			{
				return (VcHistogramCollection)getObject(1);
			}
		}

		/// <summary>
		///  
		///  The HistogramsHeightRatio read-only property reports the modification
		///  height ratio in percent. A HistogramsHeightRatio value below 100 would mean a histogram height reduction,
		///  a value above 100 an increasement.
		///  
		/// </summary>
		public int HistogramsHeightRatio
		{
			get
			{
				// In percent: 150 means the histograms grow to one and a half times their height,
				// 80 shrinks them to four fifths, 100 leaves them unchanged.
				return getlong(1);
			}
		}

		/// <summary>
		///  
		///  The ReturnStatus property returns or sets the return status of the VcHistogramsHeightChanging event.
		///  It may have one of the following values: 
		///  VcReturnStatus.vcReturnStatusUndefined, VcReturnStatus.vcEventProcessed, VcReturnStatus.vcEventNotProcessed, or VcReturnStatus.vcEventCancelled.
		///  Note: If this VcHistogramsHeightChanging event is used like vc.VcHistogramsHeightChangingEvent += new VcHistogramsHeightChangingEventHandler(MyVcHistogramsHeightChanging); rather than 
		///  vc.VcHistogramsHeightChanging += new VcHistogramsHeightChangingEventHandler(MyVcHistogramsHeightChanging); then changes in this ReturnStatus property are only valid inside this event, 
		///  ignored outside (see ReturnStatus section of Event Processing in the Programming Guide and the VcBaseEventHandler delegate).
		///  
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				// The stored integer is cast without a range check.
				return (VcReturnStatus)getlong(2);
			}

			set
			{
				// Shares value slot 2 with the getter, so a later read in the same handler returns
				// the value set here.
				setlong(2, (int)value);
			}
		}
	}
}

#pragma warning restore 1591
