#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	///  The LineFormat object represents line formats. Line formats can be assigned to layers.
	///  Instead of creating instances of this class, 
	///  use the LineFormat method  of the VcView/VcOverview class.
	/// </summary>
	
	public sealed class VcLineFormat : NeAutoLineFormat 
	{
		/// <summary>
		/// Created by NeAutoLineFormatCollection for each element it exposes.
		/// </summary>
		internal VcLineFormat() : base()
		{
			// EMPTY
		}

		~VcLineFormat()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
