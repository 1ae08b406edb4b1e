/*
 * Collection wrapper whose items are the curves of a histogram in a bar chart. initialize stores
 * the histogram both as its own pointer and as the holder element, then sets up the base
 * collection with the chart. createAutomationObject returns a new VcCurve for whatever element it
 * is given. Disposal has nothing of its own to release and passes straight to the base.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoQCollection.doc.xml' path='NeAutoQCollection/HEAD/*' />
	public class NeAutoCurveCollection : NeAutoElementBaseCollection
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyHistogram* myDyHistogram;

		internal unsafe NeAutoCurveCollection()
		{
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				// Null until initialize supplies the histogram.
				myDyHistogram = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		private void releaseCurveCollection()
		{
		}

		internal unsafe void initialize(CFrameWnd* oleControl, DyBarChart* dyBarChart, DyHistogram* dyHistogram)
		{
			myDyHistogram = dyHistogram;
			// The histogram is stored as the holder element before base.initialize runs.
			myOrigHolderElement = (NeBAListItemObject*)dyHistogram;
			base.initialize(oleControl, (DyChart*)dyBarChart);
		}

		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcCurve();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseCurveCollection();
					return;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			base.Dispose(disposing: false);
		}
	}
}
