/*
 * Wraps one ribbon of a scale section for automation callers and reads its settings from native
 * chart structures through pointers. initialize finds the section and then the ribbon by index
 * under the given scale, and passes the ribbon to the base initialize with element type 18. Each
 * getter follows one pattern: if both the handler and the current element are set, it reads a
 * numbered attribute from the element; otherwise it returns a fixed value. The constructor also
 * sets the three font attribute index fields.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public class NeAutoRibbon : NeAutoScalePartBase
    {
        unsafe private protected NeAutoRibbon()
        {
            // constructed turns true only after every step has run. If any step throws, the
            // finally block calls gks before the exception leaves the constructor.
            bool constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                myAttrIndexFontName = 10;
                myAttrIndexFontBody = 11;
                myAttrIndexFontSize = 12;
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

        internal unsafe void initialize(CObject* oleControl, DyBarChart* barChart, DyScale* dyScale, short sectionIndex, short ribbonIndex)
        {
            DySection* section = Module1.fyp(dyScale, sectionIndex);
            DyRibbon* ribbon = Module1.geo(section, ribbonIndex);

            // The fourth argument is an int read at byte offset 696 inside the section structure.
            // NeAutoSection.GetRibbon reads the same offset from its own section.
            initialize(oleControl, (DyChart*)barChart, (NeBAListItemObject*)ribbon, *(int*)((byte*)section + 696), 18, dyScale);
        }

        internal unsafe char* GetCalendarName()
        {
            return getRefElementName(1, -1, -1);
        }

        internal uint GetFontColor()
        {
            return getColor(9, -1);
        }

        internal unsafe int GetMajorTicks()
        {
            // Both the handler and the element must be set. If either is null, the method returns
            // 1 without touching native memory.
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return Module1.GetMajorTicks((DyRibbon*)element, -1);
                }
            }
            return 1;
        }

        internal unsafe double GetMajorTicksAsDouble()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    DyAttribute* attribute = (DyAttribute*)element;
                    // Attribute 26 is the divisor. For example, 6 major ticks with a divisor of 4
                    // give 1.5. Because the division is done in double, a divisor of 0 yields
                    // infinity or NaN instead of throwing.
                    int divisor = Module1.GetIntAttribute(attribute, 26, 1);

                    return (double)Module1.GetMajorTicks((DyRibbon*)myElement, -1) / (double)divisor;
                }
            }
            return 1d;
        }

        internal unsafe int GetMinorTicks()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return Module1.GetMinorTicks((DyRibbon*)element, -1);
                }
            }
            return 0;
        }

        internal unsafe double GetMinorTicksAsDouble()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    DyAttribute* attribute = (DyAttribute*)element;
                    // Uses the same attribute-26 divisor as GetMajorTicksAsDouble. Without an
                    // element this returns 1, while GetMinorTicks returns 0.
                    int divisor = Module1.GetIntAttribute(attribute, 26, 1);

                    return (double)Module1.GetMinorTicks((DyRibbon*)myElement, -1) / (double)divisor;
                }
            }
            return 1d;
        }

        internal unsafe short GetObserveDST()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    // The fallback -9999 is the value of VcDateLineGridObserveDST.vcGODDefault.
                    // The int result is narrowed to short.
                    return (short)Module1.GetMeasureAttribute((DyAttribute*)element, 29, -9999);
                }
            }
            return -1;
        }

        internal unsafe short GetTextAlignment()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    // The fallback 1039 equals 0x40f, the value of
                    // VcHorizontalRibbonTextAlignment.vcRTAtTickAligned.
                    return (short)Module1.GetMeasureAttribute((DyAttribute*)element, 7, 1039);
                }
            }
            return -1;
        }

        internal unsafe int GetThreeDEffect()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    // Bool attributes come back as int here. Without an element the method returns
                    // 0, as GetUseReferenceDate does.
                    return Module1.GetBoolAttribute((DyAttribute*)element, 14, -1);
                }
            }
            return 0;
        }

        internal unsafe short GetTickPosition()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return (short)Module1.GetMeasureAttribute((DyAttribute*)element, 8, 1045);
                }
            }
            return -1;
        }

        /// <summary>
        /// This parameterless method hides object.GetType for calls made through NeAutoRibbon and
        /// its subclasses. It reads attribute 1, the same number that NeAutoSection.GetTimeUnit
        /// reads from a section.
        /// </summary>
        internal unsafe short GetType()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return (short)Module1.GetMeasureAttribute((DyAttribute*)element, 1, -1);
                }
            }
            return -1;
        }

        internal unsafe short GetUnitSeparation()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return (short)Module1.GetMeasureAttribute((DyAttribute*)element, 17, 1035);
                }
            }
            return -1;
        }

        internal unsafe int GetUseReferenceDate()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return Module1.GetBoolAttribute((DyAttribute*)element, 21, -1);
                }
            }
            return 0;
        }

        internal void SetBackgroundColorOld(uint newValue)
        {
            // The same value is written to both the pattern color and the pattern background
            // color, so the two colors of the fill become equal.
            SetPatternColor(newValue);
            SetPatternBackgroundColor(newValue);
        }

        protected void DisposeAutoRibbon()
        {
            // Finalization is suppressed first, and then Finalize is run at once through
            // reflection. The reflected call dispatches virtually, so it reaches the most derived
            // override.
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
