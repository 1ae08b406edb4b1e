/*
 * Wraps one section of a scale and hands out automation objects for its ribbons and grids.
 * initialize finds the section by index and passes it to the base initialize with element type 19
 * and a handler read from the scale. GetRibbon and getGrid build a new wrapper on every call,
 * initialize it on the child found by index, and return its IDispatch. They return null when the
 * element or the child is missing. The remaining getters read numbered attributes from the
 * section, each with its own fixed value to use when no element is set.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public class NeAutoSection : NeAutoScalePartBase
    {
        unsafe private protected NeAutoSection()
        {
            bool constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    gks();
                }
            }
        }

        internal unsafe void initialize(CObject* oleControl, DyBarChart* barChart, DyScale* dyScale, short sectionIndex)
        {
            DySection* section = Module1.fyp(dyScale, sectionIndex);

            initialize(oleControl, (DyChart*)barChart, (NeBAListItemObject*)section, *(int*)((byte*)dyScale + 708), 19, dyScale);
        }

        internal object GetCalendarGrid()
        {
            // Identical to GetCalendarGridEx(0).
            return getGrid(0, 139, 21);
        }

        internal object GetCalendarGridEx(short gridIndex)
        {
            return getGrid(gridIndex, 139, 21);
        }

        internal object GetDateLineGrid(short gridIndex)
        {
            return getGrid(gridIndex, 1, 20);
        }

        internal unsafe object GetRibbon(short ribbonIndex)
        {
            NeAutoRibbon autoRibbon;

            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    DyRibbon* ribbon = Module1.geo((DySection*)element, ribbonIndex);

                    if (ribbon != null)
                    {
                        // A new ribbon wrapper is created on each call, so repeated calls with the
                        // same index build separate wrappers.
                        autoRibbon = createNewAutoRibbon();
                        // The handler argument comes from byte offset 696 inside the section, the
                        // same offset that NeAutoRibbon.initialize reads.
                        autoRibbon.initialize(getOleControl(), myDyChart, (NeBAListItemObject*)ribbon, *(int*)((byte*)myElement + 696), 18, myDyScale);
                        return autoRibbon.GetIDispatch(0);
                    }
                }
            }
            return null;
        }

        internal unsafe int GetCollapse()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return Module1.GetBoolAttribute((DyAttribute*)element, 3, -1);
                }
            }
            return 0;
        }

        internal unsafe uint GetLineColor()
        {
            // This method does not read this section. It builds a wrapper over ribbon 0 of section
            // 0 of this scale and returns that ribbon's line color, so the result does not depend
            // on which section this object wraps. The handler null check that the other getters
            // make is not done here.
            NeAutoRibbon autoRibbon = createNewAutoRibbon();

            autoRibbon.initialize(getOleControl(), (DyBarChart*)myDyChart, myDyScale, 0, 0);
            return autoRibbon.GetLineColor();
        }

        internal unsafe int GetNumericUnit()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return Module1.GetIntAttribute((DyAttribute*)element, 1, 1);
                }
            }
            return -1;
        }

        internal unsafe double GetNumericUnitAsDouble()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    DyAttribute* attribute = (DyAttribute*)element;
                    // Attribute 6 is the divisor. For example, a numeric unit of 5 with a divisor
                    // of 2 gives 2.5. Without an element the result is -1, matching
                    // GetNumericUnit.
                    int divisor = Module1.GetIntAttribute(attribute, 6, 1);

                    return (double)Module1.GetIntAttribute((DyAttribute*)myElement, 1, 1) / (double)divisor;
                }
            }
            return -1d;
        }

        internal unsafe short GetTimeUnit()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    // Reads attribute 1 as GetNumericUnit does, but as a measure narrowed to
                    // short.
                    return (short)Module1.GetMeasureAttribute((DyAttribute*)element, 1, -1);
                }
            }
            return -1;
        }

        internal unsafe int GetUnitWidth()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    // Returns 1 when no element is set, unlike GetNumericUnit, which returns -1.
                    return Module1.GetIntAttribute((DyAttribute*)element, 2, 1);
                }
            }
            return 1;
        }

        internal unsafe double GetUnitWidthAsDouble()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    // Reads the width directly as a double through GetDoubleAttribute, with no divisor step,
                    // unlike GetNumericUnitAsDouble.
                    return Module1.GetDoubleAttribute((DyAttribute*)element, 2, 1d);
                }
            }
            return 1d;
        }

        /// <summary>
        /// vcGridType goes both to fyo, which finds the grid by index, and to fcm, whose result is
        /// passed on as the handler. elementType is handed unchanged to the wrapper's initialize.
        /// </summary>
        unsafe private protected object getGrid(short gridIndex, int vcGridType, int elementType)
        {
            NeAutoGridBase autoGrid;
            DyGrid* grid;

            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    grid = Module1.fyo((DySection*)element, gridIndex, vcGridType);
                    if (grid != null)
                    {
                        // The wrapper is created from the grid type and then initialized through
                        // its NeAutoScalePartBase overload, with the grid as the element.
                        autoGrid = createNewAutoGrid(vcGridType);
                        ((NeAutoScalePartBase)autoGrid).initialize(getOleControl(), myDyChart, (NeBAListItemObject*)grid, (DyHandler*)Module1.fcm((DySection*)myElement, vcGridType), elementType, myDyScale);
                        return autoGrid.GetIDispatch(0);
                    }
                }
            }
            return null;
        }

        protected void DisposeAutoSection()
        {
            // Finalization is suppressed, and then the most derived Finalize is run at once
            // through reflection.
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
