#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	///  The XGantt.LayerCollection object represents a collection of layers.
	///  Instead of creating instances of this class, 
	///  use the SubordinateLayers, GroupLayers, or MainLayers method of the XGantt.Node class.
	/// </summary>
	public sealed class VcLayerCollection : NeAutoLayerCollection
	{
		/// <summary>
		/// The internal constructor means only this assembly creates instances.
		/// </summary>
		internal VcLayerCollection() : base()
		{
			// EMPTY
		}

		~VcLayerCollection()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
