using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// A table. 
    /// </summary>
    public class NeAutoDataTable : NeAutoElementBase
    {
        #region *** constructor and destructor ***

        /// <summary>
        /// Automation and the type library must be enabled here; if either throws, the partly built
        /// object is destroyed.
        /// </summary>
        private protected NeAutoDataTable() 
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
                if (!constructed) Dispose(true);
            }
        }

        #endregion

        #region *** methods ***

        /// <summary>
	    /// returns the collection of fields of the table.
	    /// </summary>
        /// <returns>returns the collection of fields of the table.</returns>
        private protected unsafe object GetDataTableFieldCollection()
        {
            // Each call builds a new wrapper over this table element and returns its dispatch
            // interface.
            NeAutoDataTableFieldCollection collection = new VcDataTableFieldCollection();
            collection.initialize(getOleControl(), myDyChart, (DyDataTable*)myElement);

            return collection.GetIDispatch(0);
        }

        /// <summary>
	    /// returns the collection of data records.
	    /// </summary>
        /// <returns>returns the collection of data records.</returns>
        private protected unsafe object GetDataRecordCollection()
        {
            // A new record collection is created on every call; wrappers from earlier calls are
            // not reused.
            NeAutoDataRecordCollection collection = new VcDataRecordCollection();

            collection.initialize(getOleControl(), myDyChart, (DyDataTable*)myElement);

            return collection.GetIDispatch(0);
        }

        /// <summary>
	    /// returns whether or not the table accepts more than one primary key per data record
	    /// </summary>
        private protected unsafe int GetMultiplePrimaryKeysAllowed()
        {
            // Returns 0 when no handler or no element is attached, so a detached table never
            // reports multiple primary keys.
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return GetBoolAttribute(element, 3, -1);
            }
            return 0;
        }

        #endregion
    }

}
