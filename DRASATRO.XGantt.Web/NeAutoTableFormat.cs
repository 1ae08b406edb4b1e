/*
 * Wraps the format of a table that is reached through a named highlight, and keeps both the table
 * and highlight pointers. initialize finds the highlight by name, then the format keyed by a value
 * stored inside that highlight, and passes the format to the base initialize. updateElement
 * compares the table with the handler's active tables 0 and 1 and calls ggp and ggk for each slot
 * that matches. The column getters turn the stored zero-based indexes into one-based values.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    unsafe public class NeAutoTableFormat : NeAutoFormatBase
    {
        private DyTable* myDyTable;
        
        private DyHighlight* myHighlight;
        
        unsafe private protected NeAutoTableFormat()
        {
            bool constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                myDyTable = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    gji();
                }
            }
        }

        internal unsafe void initialize(CObject* oleControl, DyChart* chart, ATL.bt* name, DyHandler* dyElementHandler, DyTable* dyTable)
        {
            myDyTable = dyTable;
            // With a null table nothing else is set: the base initialize is not called and
            // myHighlight keeps whatever value it had.
            if (dyTable != null)
            {
                DyHighlight* highlight = Module1.ggr(dyTable, name);
                // The format is looked up by a value of the name's type stored at byte offset 180
                // inside the highlight.
                DyFormat* format = Module1.ggq(myDyTable, (ATL.bt*)((byte*)highlight + 180));

                base.initialize(oleControl, chart, (NeBAListItemObject*)format, dyElementHandler, -1);
                myHighlight = highlight;
            }
        }

        private protected override NeAutoFormatFieldBase createAutomationObject()
        {
            // Format fields created for this format are VcTableFormatField instances.
            return new VcTableFormatField();
        }

        private protected override void updateElement(int attribute)
        {
            if (myDyTable != null)
            {
                // The two checks run independently, so a table that is active in both slots is
                // refreshed for both.
                if (myDyTable == Module1.GetActiveTable((DyTableHandler*)myElementHandler, 0))
                {
                    Module1.ggp((DyBarChart*)myDyChart, 0);
                    Module1.ggk((DyTableHandler*)myElementHandler, 0);
                }
                if (myDyTable == Module1.GetActiveTable((DyTableHandler*)myElementHandler, 1))
                {
                    Module1.ggp((DyBarChart*)myDyChart, 1);
                    Module1.ggk((DyTableHandler*)myElementHandler, 1);
                }
            }
        }

        private protected short GetCollapseColumn()
        {
            return getColumn(10);
        }

        private protected void SetCollapseColumn(short columnNo)
        {
            setColumn(10, columnNo);
        }

        private protected short GetIndentColumn()
        {
            return getColumn(11);
        }

        private protected void SetIndentColumn(short columnNo)
        {
            setColumn(11, columnNo);
        }

        private protected unsafe int GetIndentWidth()
        {
            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    return Module1.GetIntAttribute((DyAttribute*)element, 12, 0);
                }
            }
            return 0;
        }

        private protected unsafe uint GetSeparationLineColor()
        {
            // The color is read from byte offset 64 inside the highlight, with 0u passed as cgf's
            // fallback. Without a highlight the method returns 0.
            if (myHighlight != null)
            {
                getDyClient();
                return Module1.cgf((ATL.bt*)((byte*)myHighlight + 64), 0u);
            }
            return 0u;
        }

        /// <summary>
        /// Converts the stored column. The -999 fallback becomes 0. Non-negative indexes gain 1, so
        /// a stored 0 returns 1 and a stored 3 returns 4. Other negative values pass through
        /// unchanged. The int is narrowed to short before these comparisons.
        /// </summary>
        unsafe private short getColumn(int identifier)
        {
            short column = 0;

            if (myElementHandler != null)
            {
                NeBAListItemObject* element = myElement;

                if (element != null)
                {
                    column=(short)Module1.GetIntAttribute((DyAttribute*)element,identifier,-999);
                    if(column==-999) {
                        column=0;
                    }else if(column > -1)
                    {
                        column=(short)((int)column+1);
                    }
                }
            }
            return column;
        }

        protected void DisposeAutoTableFormat()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
