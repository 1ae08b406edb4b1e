#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	///  The LineFormatCollection object represents the collection of line formats
	///  in the chart.
	///  Instead of creating instances of this class, use the LineFormat method
	///  of the VcView/VcOverview class.
	/// </summary>
	
	public sealed class VcLineFormatCollection : NeAutoLineFormatCollection
	{
		/// <summary>
		/// The internal constructor means only this assembly creates instances.
		/// </summary>
		internal VcLineFormatCollection() : base()
		{
			// EMPTY
		}

		~VcLineFormatCollection()
		{
			System.GC.SuppressFinalize(this);
		} 

	}
}
	
#pragma warning restore 1591
