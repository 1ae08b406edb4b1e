/*
 * Lists the project's line formats for automation, wrapping each element in a new VcLineFormat,
 * and reads them from a high-priority plane when the project has one.
 */
#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	/// The LineFormatCollection object represents the collection of line formats
	/// in the chart.
	/// </summary>

	public class NeAutoLineFormatCollection : NeAutoFormatBaseCollection 
	{
		private protected NeAutoLineFormatCollection() {
			EnableAutomation();
			EnableTypeLib();
		}

		private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcLineFormat();
		}

		private protected override unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType)
		{
			DyChart* dyChart = myDyChart;
			if (dyChart != null) 
			{
				DyMultiProject* myProject = (DyMultiProject*)dyChart->GetProjectPtr;
				DyFormatsHighlights* hiPriorityPlane = (DyFormatsHighlights*)myProject->highPriorityPlane;
				DyFormatsHighlights* dyHandler;
				// When the project has a high-priority plane, it is used as the handler instead of
				// the line format handler, so lookups go through that plane; either way the
				// element type reported is 35.
				if (hiPriorityPlane != null) 
					dyHandler = hiPriorityPlane; 				
				else
					dyHandler = (DyFormatsHighlights*)myProject->dyLineFormatHandler; 
				
				*elementHandler = (DyHandler*)dyHandler;
				*elementType = 35;
			}
		}

		~NeAutoLineFormatCollection()
		{
			System.GC.SuppressFinalize(this);
		} 

	}
}
	
#pragma warning restore 1591
