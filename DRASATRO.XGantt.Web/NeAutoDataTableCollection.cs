/*
 * Supplies automation wrappers for a list of data tables, where createAutomationObject returns a
 * new VcDataTable for each element and ignores the pointer.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Collection of Tables 
    /// </summary>
    public class NeAutoDataTableCollection : NeAutoElementBaseCollection
    {
        #region *** constructor and destructor ***

        private protected NeAutoDataTableCollection()
        {
            // If EnableAutomation or EnableTypeLib throws, the finally block calls Dispose(true)
            // on the partly built object.
            var constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                constructed = true;
            }
            finally
            {
                if (!constructed) Dispose(true);
            }
        }

        #endregion

        #region *** virtual functions ***

        internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcDataTable();
        }

        #endregion
    }

}
