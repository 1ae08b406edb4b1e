#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	/// The LineFormat object represents line formats. Line formats can be assigned to layers.
	/// The LineFormat object can be formatted with properties.
	/// </summary>

	public class NeAutoLineFormat : NeAutoFormatBase 
	{
		private protected NeAutoLineFormat() 
		{
			EnableAutomation();
			EnableTypeLib();
		}

		/// <summary>
		/// Each call returns a new VcLineFormatField wrapper for a field of this line format.
		/// </summary>
		private protected override NeAutoFormatFieldBase createAutomationObject()
		{
			return new VcLineFormatField();
		}
        
		~NeAutoLineFormat()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
