/*
 * Exposes the chart's histograms as a collection addressed by name. The base collection finds
 * elements through the histogram handler reported here and wraps each one in a new VcHistogram. It
 * reads or changes the view's active histogram by name.
 */
#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	public class NeAutoHistogramCollection : NeAutoElementBaseCollection
	{
		private protected NeAutoHistogramCollection() 
		{
			EnableAutomation();
			EnableTypeLib();
		}

		private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcHistogram();
		}

		private protected override unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType)
		{
			DyChart* dyChart = myDyChart;
			// Without a chart the outputs are left as the caller set them.
			if (dyChart != null)
			{
				*elementHandler = (DyHandler*)dyChart->DyHistogramHandler;
				*elementType = 15;
			}
		}

		private protected unsafe int DeleteHistogram(char* histogramName)
		{
			return RemoveElement(histogramName);	
		}

		private protected override int checkRuntimeClass(NeAutoElementBase pBase)
		{
			if (pBase == null)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}

		private protected override unsafe void getActiveElementName(ATL.CString* elementName)
		{
			// With no active histogram the name is emptied rather than left as it was.
			DyHistogram* dyHistogram = ((DyBarView*)getOleControl())->getActiveHistogram();
			if (dyHistogram != null)
			{
				elementName->assign(&dyHistogram->name);
			}
			else
			{
				((ATL.CSimpleString*)elementName)->Empty();
			}
		}

		private protected override unsafe void setActiveElementName(ATL.CString* elementName)
		{
			// An unknown name yields null, and the active histogram stays unchanged.
			DyHistogram* dyHistogram = (DyHistogram*)getObjectByName(elementName);
			if (dyHistogram != null)
			{
				((DyBarView*)getOleControl())->setActiveHistogram(dyHistogram);
			}
		}

		~NeAutoHistogramCollection()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
