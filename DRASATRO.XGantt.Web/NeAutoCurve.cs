/*
 * Exposes the attributes of one chart curve to automation callers by reading the native curve that
 * myElement points to. The direct getters first check that both the element handler and the
 * element are set, and return a fixed fallback otherwise, so an unattached object answers with
 * defaults instead of reading through null. Colors, fill patterns and reference elements go
 * through the inherited getColor, getFillPattern and getReferenceElement helpers with fixed
 * indexes. Clear and AddValue change the curve's data and then call Module1.fte on the curve
 * handler, passing the curve's index from Module1.ftg. Both do nothing unless the int at byte
 * offset 728 of the curve is non-zero.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public unsafe partial class NeAutoCurve : NeAutoAttributeEx
    {
        private protected NeAutoCurve()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }

        private protected short GetCurveSource()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // The switch is on fug's result minus one, so results 1, 2, 4 and 8 become sources
                // 0, 1, 2 and 3. Any other result, or a missing element or handler, falls through
                // to 1.
                switch ((Module1.fug((DyCurve*)this.myElement) - 1))
                {
                    case 0:
                        return 0;

                    case 1:
                        return 1;

                    case 3:
                        return 2;

                    case 7:
                        return 3;
                }
            }
            return 1;
        }

        private protected short GetCurveType()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Reads the curveType field directly rather than through a Module1 call; 0xd7 is
                // returned when unattached.
                return (short) ((DyCurve*) this.myElement)->curveType;
            }
            return 0xd7;
        }

        private protected short GetTimeUnit()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return (short) Module1.fuc((DyCurve*) this.myElement);
            }
            // Fallback when unattached is 5 here and 1 for GetUnitsPerStep.
            return 5;
        }

        private protected short GetUnitsPerStep()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return (short) Module1.fua((DyCurve*) this.myElement);
            }
            return 1;
        }

        /// <summary>
        /// The second fill and pattern accessors pass 1 as the last argument. Their setters use the
        /// same indexes as the getters: 7 for the fill color and 1 for the pattern color.
        /// </summary>
        private protected uint GetFill2Color()
        {
            return this.getColor(7, 1);
        }

        private protected short GetFill2Pattern()
        {
            return this.getFillPattern(1);
        }

        private protected object GetFill2Reference()
        {
            // Reference elements are looked up by slot: filter 0, layer 1, stack 3, fill 4, second
            // fill 5.
            return this.getReferenceElement(5);
        }

        private protected object GetFillReference()
        {
            return this.getReferenceElement(4);
        }

        private protected int GetFirstOverloadEx(double* fromDate, double* fromValue, double* toDate, double* toValue)
        {
            // The two overload getters differ only in the first argument to getOverload: 1 here
            // and 0 in GetNextOverloadEx. Results come back through the four pointers.
            return this.getOverload(1, fromDate, fromValue, toDate, toValue);
        }

        private protected object GetFilter()
        {
            return this.getReferenceElement(0);
        }

        private protected object GetLayer()
        {
            return this.getReferenceElement(1);
        }

        private protected object GetHistogram()
        {
            // Needs an attached curve, because myElement is read for its histogram without the
            // null checks the other getters make. A new histogram object is created with 0x3f3,
            // initialized with this curve's histogram and chart attribute slot 15, and returned as
            // its IDispatch.
            NeAutoHistogram histogram = Module1.CreateAutomationObject((ActXBaseControl*) this.getOleControl(), 0x3f3);
            DyChart* myDyChart = this.myDyChart;
            histogram.initialize(this.getOleControl(), myDyChart, ((DyCurve*) this.myElement)->histogram, myDyChart->attributes[15], 15);
            return histogram.GetIDispatch(0);
        }

        private protected int GetMarkCurve()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.ftt((DyCurve*) this.myElement);
            }
            return 0;
        }

        private protected int GetNextOverloadEx(double* fromDate, double* fromValue, double* toDate, double* toValue)
        {
            return this.getOverload(0, fromDate, fromValue, toDate, toValue);
        }

        private protected uint GetPattern2Color()
        {
            return this.getColor(1, 1);
        }

        private protected int GetPointsEquidistant()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.ftm((DyCurve*) this.myElement);
            }
            return 0;
        }

        private protected int GetAddend()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.ftk((DyCurve*) this.myElement);
            }
            return 0;
        }

        private protected object GetStackReference()
        {
            return this.getReferenceElement(3);
        }

        private protected void GetDates(int* dateFieldIndex1, int* dateFieldIndex2)
        {
            // Both outputs are always written; when unattached each is -1, the same "no field"
            // value GetValencyDataFieldIndex returns.
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                *dateFieldIndex1 = Module1.fty((DyCurve*) this.myElement);
                *dateFieldIndex2 = Module1.ftx((DyCurve*) this.myElement);
            }
            else
            {
                *dateFieldIndex1 = -1;
                *dateFieldIndex2 = -1;
            }
        }

        private protected int GetValencyDataFieldIndex()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.fto((DyCurve*) this.myElement);
            }
            return -1;
        }

        private protected int GetVisible()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.fuh((DyCurve*) this.myElement);
            }
            return 0;
        }

        private protected void SetFill2Color(uint newValue)
        {
            this.setColor(7, newValue, 1);
        }

        private protected void SetFill2Pattern(short newValue)
        {
            this.setFillPattern(newValue, 1);
        }

        private protected void SetPattern2Color(uint newValue)
        {
            this.setColor(1, newValue, 1);
        }

        private protected void Clear()
        {
            // Acts only when the int at offset 728 is non-zero and fug returns 8, the case
            // GetCurveSource reports as source 3.
            if ((this.myElementHandler != null) && (this.myElement != null)
                && (*(int*) ((byte*) this.myElement + 728) != 0)
                && (Module1.fug((DyCurve*) this.myElement) == 8))
            {
                DyCurveHandler* curveHandler = (DyCurveHandler*) this.myElementHandler;
                int curveIndex = Module1.ftg(curveHandler, (DyCurve*) this.myElement);
                // A negative index from ftg skips both the change and the notification.
                if (curveIndex >= 0)
                {
                    Module1.ftf(curveHandler, (DyCurve*) this.myElement);
                    // ftf runs first; only then is fte called, with code 8 and the curve's index.
                    Module1.fte(curveHandler, 8, 0, curveIndex, 0, 0, 1, 0, 0);
                }
            }
        }

        /// <summary>
        /// Returns 1 only when every check passes and the value reached ftc; in every other case it
        /// returns 0.
        /// </summary>
        private protected int AddValue(int value)
        {
            int added = 0;
            if ((this.myElement != null) && (this.myElementHandler != null)
                && (*(int*) ((byte*) this.myElement + 728) != 0)
                && (Module1.fts((DyCurve*) this.myElement) != 0))
            {
                // The pointer stored at byte offset 696 of the curve is the VfCurve that receives
                // the value; if it is null nothing is added.
                VfCurve* vfCurve = *(VfCurve**) ((byte*) this.myElement + 696);
                if (vfCurve != null)
                {
                    DyCurveHandler* curveHandler = (DyCurveHandler*) this.myElementHandler;
                    int curveIndex = Module1.ftg(curveHandler, (DyCurve*) this.myElement);
                    if (curveIndex >= 0)
                    {
                        Module1.ftc(vfCurve, value);
                        // fte is called after ftc, with code 31, and added is set to 1 only after
                        // that.
                        Module1.fte(curveHandler, 31, 0, curveIndex, 0, 0, 1, 0, 0);
                        added = 1;
                    }
                }
            }
            return added;
        }

        private void getReferenceElementName(int attrIndex, ATL.bt* refElementName)
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Names sit in 4-byte entries starting at byte offset 52 of the curve; for
                // example, attrIndex 3 reads at offset 64. When unattached, refElementName is left
                // unwritten.
                Module1.etm(refElementName, (ATL.bt*) ((byte*) this.myElement + 52 + (attrIndex * 4)));
            }
        }
    }
}
