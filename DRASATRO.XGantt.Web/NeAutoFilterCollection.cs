/*
 * Supplies automation wrappers for a filter list, where createAutomationObject returns a new
 * VcFilter for each element and ignores the pointer. Edit derives edit permission from
 * AdminElements.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Collection of Filters
    /// </summary>
    public class NeAutoFilterCollection : NeAutoElementBaseCollection
    {
        #region *** constructor and destructor ***

        private protected NeAutoFilterCollection()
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

        #region *** virtual functions ***

        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcFilter();
        }

        #endregion

        #region *** private-functions ***

        /// <summary>
	    /// returns whether the user is allowed to edit the filters
	    /// </summary>
        private protected int Edit()
        {
            int result;

            // Any non-zero AdminElements result becomes 1, so callers only see 0 or 1.
            if (AdminElements() == 0)
                result = 0;
            else
                result = 1;
            return result;
        }

        #endregion
    }

    /// <summary>
    /// Collection of Filters
    /// </summary>
    public sealed class VcFilterCollection : NeAutoFilterCollection
    {
        #region *** constructors and destructor ***

        /// <summary>
        /// The internal constructor keeps creation of the sealed collection inside this assembly.
        /// </summary>
        internal VcFilterCollection()
        {
        }

        #endregion
    }

}
