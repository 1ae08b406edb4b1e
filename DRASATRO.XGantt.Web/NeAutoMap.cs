/*
 * Exposes a map element to automation, reading its count and type straight from the element and
 * returning defaults when there is no handler or element. FirstMapEntry resets myIteratorIndex and
 * defers to NextMapEntry, and DeleteEntry moves that iterator back before deleting.
 */
using System;

namespace DRASATRO.XGantt.Web
{

    /// <summary>
    /// A MapDefinition_
    /// </summary>
    public partial class NeAutoMap : NeAutoElementBase
    {
        #region *** variables ***

        /// <summary>
        /// Iterator position shared by FirstMapEntry and DeleteEntry; it stays -1 until
        /// FirstMapEntry sets it to 0.
        /// </summary>
        private int myIteratorIndex;

        #endregion

        #region *** constructor and destructor ***

        private protected NeAutoMap()
        {
            var constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                myIteratorIndex = -1;
                constructed = true;
            }
            finally
            {
                if (!constructed) DestroyObject();
            }
        }

        #endregion

        #region *** private-functions ***

        /// <summary>
	    /// returns the number of map entries in the map
	    /// </summary>
        /// <returns>returns the number of map entries in the map</returns>
        private protected unsafe int GetCount()
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return *(int*)((nint)element + 692) + 1;
            }
            return 0;
        }

        private protected unsafe short GetMapType()
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return (short)(*(int*)((nint)element + 48));
            }
            return -1;
        }

        private protected unsafe object FirstMapEntry()
        {
            if (myElementHandler != null && myElement != null)
            {
                // The position is reset only when an element exists; otherwise null is returned
                // and the position stays untouched.
                myIteratorIndex = 0;
                return NextMapEntry();
            }
            return null;
        }

        /// <summary>
	    /// deletes the specified map entry from the map
	    /// </summary>
	    /// <param name="mapEntry"></param>
        private protected unsafe int DeleteEntry(object mapEntry)
        {
            if (myElementHandler != null && myElement != null && mapEntry != null)
            {
                int iteratorIndex;
                // If FromIDispatch yields no entry, 0 is returned and the iterator stays
                // untouched.
                NeAutoMapEntry entry = FromIDispatch(mapEntry);
                if (entry != null)
                {
                    iteratorIndex = myIteratorIndex;
                    // The iterator steps back by one before the entry deletes itself, unless it is
                    // at 0 or below. For example, position 3 becomes 2, while 0 and -1 stay as
                    // they are.
                    if (iteratorIndex > 0)
                        myIteratorIndex = iteratorIndex - 1;

                    return entry.deleteEntry();
                }
            }
            return 0;
        }

        private protected unsafe short GetType()
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return (short)(*(int*)((nint)element + 48));
            }
            return -1;
        }

        private protected unsafe int GetConsiderFilterEntries()
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return Module1.GetAttributeValue((DyAttribute*)element, 150, -1);
            }
            return 0;
        }

        #endregion
    }

    /// <summary>
    /// A MapDefinition_
    /// </summary>
    public sealed class VcMap : NeAutoMap
    {
        #region *** constructors and destructor ***

        internal VcMap()
        {
        }

        #endregion
    }

}
