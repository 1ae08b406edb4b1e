/*
 * Wraps a native histogram element for automation. Getters read numbered attributes of the element
 * and fall back to fixed defaults when no element handler or element is bound. Setters route
 * changes through the control's view or the histogram handler, so the chart reacts to them. The
 * element pointer, handler and chart come from the base class and must be set before any member is
 * used. The curve and numeric-scale collections this class returns are bound to the same chart and
 * histogram.
 */
#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	/// The ChartObject object represents a histogram object for the presentation of numerical data.
	/// Instead of creating instances of this class, use the ActiveHistogram method of both the VcView/VcOverview and the VcHistogramCollection classes.
	/// </summary>

	public partial class NeAutoHistogram : NeAutoAttributeEx
	{
		private protected NeAutoHistogram() {
			EnableAutomation();
			EnableTypeLib();
		}

		// overriding functions of NeAutoObjectBase:

		internal override int isA(int classType) {
			if (classType == 40801)
				return 1;
			else
				return 0;
		}

		internal override int isKindOf(int classType) {
			if ((classType == 40801) || (base.isKindOf(classType) != 0))
				return 1;
			else
				return 0;
		}

		internal override int getClassType() {
			return 40801;
		}

		//
		// Common methods of histogram implementations (NeAutoHistogram*):
		//

		internal unsafe DyHistogram* getDyHistogram()	{
			return (DyHistogram*)myElement;
		}

		/// <summary>
		/// Selector 1 here and 0 in SetMinYValue are the only difference between the two methods;
		/// the view call does the work and its result is passed back unchanged.
		/// </summary>
		private protected unsafe int SetMaxYValue(int yValue) {
			return ((DyBarView*)getOleControl())->setHistogramYValue(1, (DyHistogram*)myElement, yValue);
		}

		private protected unsafe int SetMinYValue(int yValue) {
			return ((DyBarView*)getOleControl())->setHistogramYValue(0, (DyHistogram*)myElement, yValue);
		}

		private protected unsafe int GetVisible() {
			
			// Attribute 1 is read with default -1. The same attribute gates FitRangeIntoView, so a
			// histogram reported as not visible cannot be fitted.
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getBoolAttribute(1, -1);
			else
				return 0;
		}

		private protected unsafe void SetVisible(int newValue) {
			// Visibility is changed through the handler rather than by writing the attribute, so
			// the chart and view are passed along; with no element bound nothing happens.
			if ((this.myElementHandler != null) && (this.myElement != null))
			{
				((DyHistogramHandler*)this.myElementHandler)->toggleHistogramElementVisibility((DyHistogram*)this.myElement, (DyBarChart*)this.myDyChart, (DyBarView*)this.getOleControl(), newValue);
			}
		}

		private protected unsafe int GetShowCalendarGrids() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyHistogram*)myElement)->getDataAttributeMash(139);
			else
				return 0;
		}

		private protected unsafe void SetShowCalendarGrids(int bNewValue)
		{
			if ((myElementHandler != null) && (myElement != null))
			{
				int bToggle = ((DyHistogram*)myElement)->getDataAttributeMash(139);

				// Nothing is done when the stored value already matches. When switching on, the
				// attribute is set before the handler toggles; when switching off, it is cleared
				// only afterwards. In both directions the attribute is therefore non-zero while
				// the handler runs.
				if (bNewValue != bToggle)
				{
					if (bNewValue != 0)
						((DyHistogram*)myElement)->setDataAttributeMash(139, bNewValue);

					((DyHistogramHandler*)this.myElementHandler)->toggleHistogramElementDataAttributeMash(bNewValue, (DyHistogram*)this.myElement, 139);

					if (bNewValue == 0)
						((DyHistogram*)myElement)->setDataAttributeMash(139, 0);
				}
			}
		}

		private protected unsafe int GetNominalScaleMinimum() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getIntAttribute(2, 0);
			else
				return 0;
		}

		private protected unsafe void SetNominalScaleMinimum(int yValue) {
			// The current value is read with the same default as GetNominalScaleMinimum, and the
			// view is called only when the new value differs; for example, current 0 and new 0
			// makes no call.
			int currentValue = ((myElementHandler != null) && (myElement != null)) ? ((DyAttribute*)myElement)->getIntAttribute(2, 0) : 0;
			if (yValue != currentValue)
				((DyBarView*)getOleControl())->setHistogramYValue(0, (DyHistogram*)myElement, yValue);
		}

		private protected unsafe int GetNominalScaleMaximum() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getIntAttribute(3, 10);
			else
				return 0;
		}

		private protected unsafe void SetNominalScaleMaximum(int yValue) {
			int currentValue = ((myElementHandler != null) && (myElement != null)) ? ((DyAttribute*)myElement)->getIntAttribute(3, 10) : 0;
			if (yValue != currentValue)
				((DyBarView*)getOleControl())->setHistogramYValue(1, (DyHistogram*)myElement, yValue);
		}

		private protected unsafe object GetCurveCollection()
		{
			NeAutoCurveCollection curves = (NeAutoCurveCollection)((ActXBaseControl*)getOleControl())->createAutomationObject(13);
			curves.initialize(getOleControl(), (DyBarChart*)myDyChart, (DyHistogram*)myElement);
			return curves.GetIDispatch(0);
		}

		private protected unsafe object GetNumericScaleCollection()
		{
			NeAutoNumericScaleCollection nCollection = (NeAutoNumericScaleCollection)((ActXBaseControl*)getOleControl())->createAutomationObject(26);
			nCollection.initialize(getOleControl(), (DyBarChart*)myDyChart, (DyHistogram*)myElement);
			return nCollection.GetIDispatch(0);
		}

		private protected unsafe int FitRangeIntoView(int startValue, int endValue, int gapAsNoOfValueUnits)
		{
			if ((myElementHandler == null) || (myElement == null) || (((DyAttribute*)myElement)->getBoolAttribute(1, -1) == 0) || (getOleControl() == null))
				return 0;

			// A negative gap is clamped, so -3 is treated as 0.
			if (gapAsNoOfValueUnits < 0)
				gapAsNoOfValueUnits = 0;

			DyBarView* vf = (DyBarView*)getOleControl();

			int result = vf->fitHistRangeIntoView((DyHistogram*)myElement, startValue, endValue, gapAsNoOfValueUnits, 0);

			// Only a fit result of 1 leads to scrolling to startValue with mode 2, and the scroll
			// result then becomes the return value; any other fit result is returned as is.
			if (result == 1)
				result = ScrollToValue(startValue, 2);

			return result;
		}

		private protected unsafe int GetCurrentYValues(int* minimumValue, int* maximumValue)
		{
			int areValuesValid = 0, iYMinimum, iYMaximum;
			iYMinimum = iYMaximum = 0;

			// Both outputs are always written. With no visible element bound they are zeros and
			// the return is 0; otherwise they hold the numeric scale's current bounds and the
			// return is 1.
			if ((myElementHandler != null) && (myElement != null) && (((DyHistogram*)myElement)->visible != 0))
			{
				iYMinimum = ((DyHistogram*)myElement)->num_scale->getYMinimum();
				iYMaximum = ((DyHistogram*)myElement)->num_scale->getYMaximum();
				areValuesValid = 1;
			}

			*minimumValue = iYMinimum;
			*maximumValue = iYMaximum;

			return areValuesValid;
		}
 
		~NeAutoHistogram()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
