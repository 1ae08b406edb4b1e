/*
 * Base for grid automation objects that adds calendar, numeric unit and time unit attributes to
 * the shared grid and line getters. Each getter returns a fallback when no element or handler is
 * attached.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public unsafe class NeAutoGridBase : NeAutoGridAndLineBase
    {
        private protected VfGrid* myVfGrid;

        private protected NeAutoGridBase()
        {
            this.myVfGrid = null;
        }

        internal char* GetCalendarName()
        {
            return this.getRefElementName(1, -1, -1);
        }

        internal char* GetCalendarNameMapName()
        {
            return this.getRefElementName(7, 4);
        }

        internal int GetCalendarNameDataFieldIndex()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return this.getDataFieldIndex(3);
            }
            return -1;
        }

        internal int GetNumericUnit()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Attribute 0 is read with 10 as the last argument, while GetNumericUnitAsDouble
                // passes divisor*10.
                return Module1.GetIntAttribute((DyAttribute*) this.myElement, 0, 10);
            }
            return -1;
        }

        internal double GetNumericUnitAsDouble()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Attribute 5, read with 1 as its last argument, is the divisor for attribute 0.
                // Example: if they yield 4 and 6, the result is 6/4 = 1.5. A zero divisor gives an
                // infinite or NaN double, not an exception.
                int divisor = Module1.GetIntAttribute((DyAttribute*) this.myElement, 5, 1);
                return ((double) Module1.GetIntAttribute((DyAttribute*) this.myElement, 0, divisor * 10)) / ((double) divisor);
            }
            return -1.0;
        }

        internal short GetObserveDST()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // When unattached this returns -1, as GetTimeUnit does, but GetPeriod returns 1.
                return (short) Module1.GetMeasureAttribute((DyAttribute*) this.myElement, 7, -9999);
            }
            return -1;
        }

        internal int GetPeriod()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetIntAttribute((DyAttribute*) this.myElement, 1, 1);
            }
            return 1;
        }

        internal short GetTimeUnit()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return (short) Module1.GetMeasureAttribute((DyAttribute*) this.myElement, 0, 3);
            }
            return -1;
        }

        internal int GetUseHighlight()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 6, -1);
            }
            return 0;
        }
    }
}
