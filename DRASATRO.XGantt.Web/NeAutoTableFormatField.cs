/*
 * Table format field wrapper whose constructor enables automation and the type library and sets
 * myMaxForTextLineCount to 25. If any step throws, gjg is called before the exception propagates.
 * DisposeAutoTableFormatField suppresses finalization and then runs Finalize through reflection.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public class NeAutoTableFormatField : NeAutoFormatFieldBase
    {
        unsafe private protected NeAutoTableFormatField()
        {
            bool constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                myMaxForTextLineCount = 25;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    gjg();
                }
            }
        }

        protected void DisposeAutoTableFormatField()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
