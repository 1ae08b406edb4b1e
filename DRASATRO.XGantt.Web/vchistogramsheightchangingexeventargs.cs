#pragma warning disable 1591
  
namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcHistogramsHeightChangingExEventArgs object allows passing information for the VcHistogramsHeightChangingEx/VcHistogramsHeightChanged events.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	///  
	/// </summary>

	public sealed class VcHistogramsHeightChangingExEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Values are indexed by their position among the value arguments. The double ratio is
		/// value 1 and the status is read as value 2.
		/// </summary>
		internal VcHistogramsHeightChangingExEventArgs(VcHistogramCollection object1, double value1, int value2) : base(object1, value1, value2)
		{
			//  EMPTY
		}

		// VcHistogramsHeightChangingEx properties:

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
		///  height ratio factor. A HistogramsHeightRatio value below 1.0 would mean a histogram height reduction,
		///  a value above 1.0 an increasement.
		///  
		/// </summary>
		public double HistogramsHeightRatio
		{
			get
			{
				// A factor rather than percent: 1.5 here matches 150 in
				// VcHistogramsHeightChangingEventArgs.
				return getdouble(1);
			}
		}

		/// <summary>
		///  
		///  The ReturnStatus property returns or sets the return status of the VcHistogramsHeightChangingEx event.
		///  It may have one of the following values: 
		///  VcReturnStatus.vcReturnStatusUndefined, VcReturnStatus.vcEventProcessed, VcReturnStatus.vcEventNotProcessed, or VcReturnStatus.vcEventCancelled.
		///  Note: If this VcHistogramsHeightChangingEx event is used like vc.VcHistogramsHeightChangingExEvent += new VcHistogramsHeightChangingExEventHandler(MyVcHistogramsHeightChangingEx); rather than 
		///  vc.VcHistogramsHeightChangingEx += new VcHistogramsHeightChangingExEventHandler(MyVcHistogramsHeightChangingEx); then changes in this ReturnStatus property are only valid inside this event, 
		///  ignored outside (see ReturnStatus section of Event Processing in the Programming Guide and the VcBaseEventHandler delegate).
		///  
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				// The status stays at index 2, the same as in the percent variant.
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
