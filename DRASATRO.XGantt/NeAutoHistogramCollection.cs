/*
 * Exposes histograms as an automation collection. The constructor enables automation and the type
 * library. Each list item is wrapped in a new VcHistogram. A name selects the active histogram
 * through Module1, and deletion by name goes to the base RemoveElement. If setup in the
 * constructor throws, the base is disposed before the exception leaves.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoHistogramCollection : NeAutoElementBaseCollection
	{
		internal NeAutoHistogramCollection()
		{
			// flag becomes true only after both enable calls return, so the finally block disposes
			// the base only when setup failed partway.
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void ReleaseResources()
		{
		}

		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcHistogram();
		}

		internal override int checkRuntimeClass(NeAutoElementBase pBase)
		{
			int result;
			// Any non-null object passes with 1 and null gives 0; the object's type is not tested.
			if (pBase == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result;
		}

		internal override unsafe void setActiveElementName(NativeValue* elementName)
		{
			DyHistogram* ptr = (DyHistogram*)getObjectByName(elementName);
			// A name that matches no histogram leaves the active one unchanged.
			if (ptr != null)
			{
				Module1.SetActiveHistogram((DyBarView*)myOleControl, ptr);
			}
		}

		internal unsafe int DeleteHistogram(char* histogramName)
		{
			// Returns RemoveElement's result as is.
			return RemoveElement(histogramName);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The finally block makes base.Dispose(true) run even if ReleaseResources
					// throws.
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
