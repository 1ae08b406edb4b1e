#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	///  The VcHistogram object represents a histogram object for the presentation of numerical data.
	/// Instead of creating instances of this class, use the ActiveHistogram method of both the VcView/VcOverview and the VcHistogramCollection classes.
	/// </summary>
	
	public sealed class VcHistogram : NeAutoHistogram
	{
		/// <summary>
		/// The internal constructor means only this assembly creates instances, for example the
		/// histogram collection.
		/// </summary>
		internal VcHistogram() : base()
		{
			// EMPTY
		}

		~VcHistogram()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
