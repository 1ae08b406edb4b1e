#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	/// The VcHistogramsHeightChangedEventArgs object allows passing information for the VcHistogramsHeightChanged event.
	/// 
	/// The class provides properties for processing the event and collects the information passed to an event handler.
	/// 
	/// </summary>

	public sealed class VcHistogramsHeightChangedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Carries the collection and the final ratio in percent. There is no ReturnStatus, so the
		/// change cannot be cancelled here.
		/// </summary>
		internal VcHistogramsHeightChangedEventArgs(VcHistogramCollection object1, int value1) : base(object1, value1)
		{
			//  EMPTY
		}

		// properties:

		/// <summary>
		///  
		/// The HistogramCollection property reports the VcHistogramCollection object of the histograms
		///  which was finally changed.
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
		/// The HistogramsHeightRatio read-only property reports the modification
		///  height ratio in percent. A HistogramsHeightRatio value below 100 would mean a histogram height reduction,
		/// a value above 100 an increasement.
		///  
		/// </summary>
		public int HistogramsHeightRatio
		{
			get
			{
				// Percent, as in the changing arguments: 100 means unchanged height.
				return getlong(1);
			}
		}
	}
}

#pragma warning restore 1591
