/*
 * Lists a node's layers for automation. The base collection asks this class for the chart's layer
 * handler, with element type 0, and wraps every element in a new VcLayer; without a chart the
 * handler output is left untouched.
 */
#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	/// The XGantt.LayerCollection class represents a collection of layers.
	/// </summary>

	public class NeAutoLayerCollection : NeAutoElementBaseCollection
	{
		private protected NeAutoLayerCollection() {
			EnableAutomation();
			EnableTypeLib();
		}

		private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcLayer();
		}

		private protected override unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType)
		{
			DyChart* dyChart = myDyChart;
			if (dyChart != null)
			{
				*elementHandler = (DyHandler*)dyChart->DyLayerHandler;
				*elementType = 0;
			}
		}

		~NeAutoLayerCollection()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
