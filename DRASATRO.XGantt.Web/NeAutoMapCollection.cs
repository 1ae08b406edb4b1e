/*
 * Supplies VcMap wrappers for a list of maps and adjusts the selection type before the base
 * collection selects elements.
 */
namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Collection of maps 
    /// </summary>
    public class NeAutoMapCollection : NeAutoElementBaseCollection
    {
        #region *** constructor and destructor ***

        private protected NeAutoMapCollection()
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

        #region *** private-functions ***

        private protected int SelectElements(short selectionType)
        {
            // A selection type of 0 is replaced by -1 before the base is called; every other value
            // passes through unchanged.
            if (selectionType == 0)
                selectionType = -1;
            return base.SelectElements(selectionType);
        }

        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            // Returns a new VcMap for every element and does not use the element pointer.
            return new VcMap();
        }

        #endregion
    }

    /// <summary>
    /// Collection of maps 
    /// </summary>
    public sealed class VcMapCollection : NeAutoMapCollection
    {
        #region *** constructors and destructor ***

        internal VcMapCollection()
        {
        }

        #endregion
    }

}
