/*
 * Adds inch-based margin accessors to the printer automation object by converting to and from the
 * centimetre accessors at 2.54 cm per inch. A parameterless getPrintControl passes 0 to the
 * overload.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    public partial class NeAutoPrinter : NeAutoBase
    {
        #region *** constructor and destructor ***

        private protected NeAutoPrinter()
        {
            // A failure in EnableAutomation or EnableTypeLib leaves constructed false, so the
            // finally block destroys the object.
            var constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                constructed = true;
            }
            finally
            {
                if (!constructed) DestroyObject();
            }
        }

        #endregion

        #region *** private-functions ***

        private protected double GetAbsoluteTopMarginInInches()
        {
            // Centimetres are divided by 2.54; for example, 5.08 cm gives 2 inches.
            return GetAbsoluteTopMarginInCM() / 2.54;
        }

        private protected void SetAbsoluteTopMarginInInches(double newValue)
        {
            // Inches are multiplied by 2.54 before storing, so 1 inch is stored as 2.54 cm. The
            // other three margins use the same pair of conversions.
            SetAbsoluteTopMarginInCM(newValue * 2.54);
        }

        private protected double GetAbsoluteBottomMarginInInches()
        {
            return GetAbsoluteBottomMarginInCM() / 2.54;
        }

        private protected void SetAbsoluteBottomMarginInInches(double newValue)
        {
            SetAbsoluteBottomMarginInCM(newValue * 2.54);
        }

        private protected double GetAbsoluteLeftMarginInInches()
        {
            return GetAbsoluteLeftMarginInCM() / 2.54;
        }

        private protected void SetAbsoluteLeftMarginInInches(double newValue)
        {
            SetAbsoluteLeftMarginInCM(newValue * 2.54);
        }

        private protected double GetAbsoluteRightMarginInInches()
        {
            return GetAbsoluteRightMarginInCM() / 2.54;
        }

        private protected void SetAbsoluteRightMarginInInches(double newValue)
        {
            SetAbsoluteRightMarginInCM(newValue * 2.54);
        }

        private protected unsafe DyPrintControl* getPrintControl()
        {
            return getPrintControl(0);
        }

        #endregion
    }

    /// <summary>
    /// today a number of XGantt sheets are printed on a given paper size
    /// </summary>
    public sealed class VcPrinter : NeAutoPrinter
    {
        #region *** constructors and destructor ***

        /// <summary>
        /// The internal constructor limits creation of VcPrinter to this assembly.
        /// </summary>
        internal VcPrinter()
        {
        }

        #endregion
    }

}
