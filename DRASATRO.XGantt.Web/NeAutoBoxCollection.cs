/*
 * Supplies automation wrappers for a box list, where createAutomationObject returns a new VcBox
 * for any element and never reads the element pointer.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// List of boxes
    /// </summary>
    public class NeAutoBoxCollection : NeAutoElementBaseCollection
    {
        #region *** constructor and destructor ***

        /// <summary>
        /// If EnableAutomation or EnableTypeLib throws, constructed stays false and the finally
        /// block destroys the partly built object.
        /// </summary>
        private protected NeAutoBoxCollection()
        {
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

        #region *** virtual functions ***

        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcBox();
        }

        #endregion
    }

}
