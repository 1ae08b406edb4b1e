#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	///  
	///  The VcHistogramCollection object represents a collection of histograms.
	///  
	///  This object is not valid anymore when the project has been closed
	///  or when the histogram chart is not visible anymore.
	///  
	/// </summary>

	public sealed class VcHistogramCollection : NeAutoHistogramCollection
	{
		/// <summary>
		/// The internal constructor means only this assembly creates instances.
		/// </summary>
		internal VcHistogramCollection() : base()
		{
			// EMPTY
		}

		~VcHistogramCollection()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
