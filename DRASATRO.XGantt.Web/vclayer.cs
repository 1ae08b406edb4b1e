#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	///  The XGantt.Layer object represents a layer.
	///  Instead of creating instances of this class, 
	///  use the ActiveLayer method of the VcView/VcOverview 
	///  or the SubordinateLayers, GroupLayers, 
	///  or MainLayers method of the XGantt.Node class.
	/// </summary>
	public sealed class VcLayer : NeAutoLayer
	{
		/// <summary>
		/// The internal constructor means only this assembly creates instances, such as
		/// NeAutoLayerCollection.
		/// </summary>
		internal VcLayer() : base()
		{
			// EMPTY
		}

		~VcLayer()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
