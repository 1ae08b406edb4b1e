/*
 * Exposes a filter element and its subconditions to automation. Each subcondition occupies four
 * consecutive filter values, so a value index is the subcondition index times 4 plus an offset,
 * and the count comes from the span of the value array. Wrappers for subconditions are created
 * lazily and cached by index. RemoveSubCondition and delistSubCondition keep that cache, and each
 * wrapper's own index, in step with the element.
 */
using System;
using static Module1;

namespace DRASATRO.XGantt.Web
{

    /// <summary>
    /// A filter.
    /// </summary>
    public partial class NeAutoFilter : NeAutoElementBase
    {
        #region *** variables ***

        /// <summary>
        /// Holds subcondition wrappers at the same index as their subconditions. A slot stays null
        /// until GetSubCondition fills it, and becomes null again after delistSubCondition clears
        /// it.
        /// </summary>
        private NeAutoFilterSubConditionObjectsArray mySubConditionObjectsArray;

        #endregion

        #region *** constructor and destructor ***

        private protected NeAutoFilter()
        {
            var constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                // The cache exists before any subcondition can be requested.
                mySubConditionObjectsArray = new NeAutoFilterSubConditionObjectsArray();
                constructed = true;
            }
            finally
            {
                if (!constructed) DestroyObject();
            }
        }

        #endregion

        #region *** friend-functions ***

        internal unsafe NeBAListItemObject* friendGetElement()
        {
            return myElement;
        }

        internal void friendDelistSubCondition(short index)
        {
            delistSubCondition(index);
        }

        internal unsafe int friendEvaluateCondition(short index, int isLastCondition)
        {
            return EvaluateFilterSubCondition((DyFilter*)myElement, index, isLastCondition);
        }

        internal short friendGetDataDefinitionTable()
        {
            return GetDataDefinitionTable();
        }

        internal int friendGetDatesWithHourAndMinute()
        {
            return GetDatesWithHourAndMinute();
        }

        internal void friendSetDatesWithHourAndMinute(int flag)
        {
            SetDatesWithHourAndMinute(flag);
        }

        internal short friendGetSubConditionCount()
        {
            return GetSubConditionCount();
        }

        internal void friendUpdate()
        {
            update();
        }

        internal int friendIsValid()
        {
            return IsValid();
        }

        #endregion

        #region *** private-functions ***

        /// <summary>
	    /// sets the name of the filter
	    /// </summary>
	    /// <param name="lpszNewValue"></param>
        private protected unsafe void SetName(char* lpszNewValue)
        {
            setName(lpszNewValue, 1);
        }

        /// <summary>
	    /// Get the specification
	    /// </summary>
        private protected unsafe char* GetSpecification()
        {
            // An invalid filter is reported through ThrowAutomationException with
            // VcFilterInvalidException before the base specification is read.
            if (IsValid() == 0)
                ThrowAutomationException(typeof(VcFilterInvalidException), 18389);
            
            return base.GetSpecification();
        }

        /// <summary>
	    /// Get the number of subconditions in the filter 
	    /// </summary>
	    /// <returns>real Integer  (0-32760)  </returns>
        private protected unsafe short GetSubConditionCount()
        {
            // Reads two ints at offsets 700 and 704 of the element and divides their difference by
            // 40 and then by 4. For example, a difference of 320 gives 2 subconditions. Without a
            // handler or an element the result is -1.
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return (short)((*(int*)((nint)element + 700 + 4) - *(int*)((nint)element + 700)) / 40 / 4);
            }
            return -1;
        }

        /// <summary>
	    /// returns a reference to the subcondition with the given index in the filter
	    /// </summary>
	    /// <param name="index"></param>
        private protected unsafe object GetSubCondition(short index)
        {
            NeAutoFilterSubCondition subCondition;
            // With a count of -1 or 0, no index passes the range check and null is returned.
            short count = GetSubConditionCount();
            if (index >= 0 && index < count)
            {
                // The cache grows to the current count on demand, so existing wrappers keep their
                // slots and only a missing one is created.
                if (mySubConditionObjectsArray.GetSize() < count)
                    mySubConditionObjectsArray.SetSize(count);
                
                subCondition = mySubConditionObjectsArray.GetAt(index);
                if (subCondition == null)
                {
                    subCondition = new VcFilterSubCondition();
                    // The new wrapper records this filter and its index, and storing it makes
                    // later calls for the same index return the same object.
                    subCondition.initialize(getOleControl(), myDyChart, this, index);
                    mySubConditionObjectsArray.SetAt(index, subCondition);
                }
                return subCondition.GetIDispatch(0);
            }
            return null;
        }

        /// <summary>
	    /// removes the subcondition with the given index
	    /// </summary>
	    /// <param name="index"></param>
        private protected unsafe void RemoveSubCondition(short index)
        {
            if (myElementHandler != null && myElement != null)
            {
                // An out-of-range index is reported with VcOutOfRangeException, and then the value
                // array at offset 700 is asked to drop the subcondition.
                if (index < 0 || index >= GetSubConditionCount())
                    ThrowAutomationException(typeof(VcOutOfRangeException), 18225);

                RemoveFilterSubCondition((DyFilterValueArr*)((nint)myElement + 700), index);
                if (mySubConditionObjectsArray.GetSize() > index)
                {
                    NeAutoFilterSubCondition subCondition;
                    short count;
                    NeAutoFilterSubCondition removedSubCondition = mySubConditionObjectsArray.GetAt(index);
                    if (removedSubCondition != null)
                    {
                        // Setting the removed wrapper's index to -1 makes its accessors report
                        // VcFilterOutOfScopeException from now on.
                        removedSubCondition.friendSetIndex(-1);
                    }
                    mySubConditionObjectsArray.RemoveAt(index);
                    count = (short)mySubConditionObjectsArray.GetSize();
                    // RemoveAt shifts the later slots down, so each remaining wrapper is
                    // renumbered to its new slot. For example, removing index 1 from five cached
                    // slots renumbers the wrappers now at 1, 2 and 3.
                    if (index < count)
                    {
                        do {
                            subCondition = mySubConditionObjectsArray.GetAt(index);
                            if (subCondition != null)
                                subCondition.friendSetIndex(index);
                            index = (short)(index + 1);
                        } while (index < count);
                    }
                }
                update();
            }
        }

        /// <summary>
	    /// returns whether the filter is case-sensitive in its string comparisons
	    /// </summary>
        private protected unsafe int GetStringsCaseSensitive()
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return GetFilterStringsCaseSensitive((DyFilter*)element) ? 1 : 0;
            }
            return 0;
        }

        /// <summary>
	    /// sets whether the filter is case-sensitive in its string comparisons
	    /// </summary>
	    /// <param name="flag"></param>
        private protected unsafe void SetStringsCaseSensitive(int flag)
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                {
                    bool caseSensitive;
                    if (flag == 0)
                        caseSensitive = false;
                    else
                        caseSensitive = true;
                    SetFilterStringsCaseSensitive((DyFilter*)element, caseSensitive);
                    update();
                }
            }
        }

        /// <summary>
	    /// returns whether the filter takes a date value's hours and minutes into account when filtering
	    /// </summary>
        private protected unsafe int GetDatesWithHourAndMinute()
        {
            DyFilterValue* value = null;
            // Scans subconditions from the last to the first, checking the value at condition
            // times 4 plus 2; with three subconditions that is 10, then 6, then 2. The first value
            // whose ints at offsets 4 and 16 equal 5 and 3 decides the result.
            int conditionIndex = GetSubConditionCount() - 1;
            if (conditionIndex >= 0)
            {
                int valueIndex = conditionIndex * 4 + 2;
                do
                {
                    value = GetFilterValue((DyFilter*)myElement, valueIndex);
                    if (*(int*)((nint)value + 4) == 5 && *(int*)((nint)value + 16) == 3)
                        break;
                    conditionIndex = conditionIndex - 1;
                    valueIndex = valueIndex - 4;
                } while (conditionIndex >= 0);
            }
            bool withHourAndMinute;
            // If no subcondition matched, or the filter has none, conditionIndex ends up negative
            // and the result is 0.
            if (conditionIndex < 0)
                withHourAndMinute = false;
            else
                withHourAndMinute = GetFilterValueWithHourAndMinute(value);
            return withHourAndMinute ? 1 : 0;
        }

        /// <summary>
	    /// returns the reference of the filter's data definition table
	    /// </summary>
        private protected unsafe short GetDataDefinitionTable()
        {
            if (myElementHandler != null)
            {
                var element = myElement;
                if (element != null)
                    return (short)(*(int*)((nint)element + 764));
            }
            return -1;
        }

        private protected unsafe int IsValid()
        {
            // Only the last subcondition is evaluated with isLastCondition set to 1. The loop
            // returns 0 at the first failing subcondition, and a filter with no subconditions
            // counts as valid.
            int isLastCondition = 1;
            short index = (short)(GetSubConditionCount() - 1);
            while (index >= 0)
            {
                if (EvaluateFilterSubCondition((DyFilter*)myElement, index, isLastCondition) == 0)
                    return 0;
                isLastCondition = 0;
                index = (short)(index - 1);
            }
            return 1;
        }

        /// <summary>
	    /// to be called when a subcondition ends its lifetime
	    /// </summary>
        private void delistSubCondition(short index)
        {
            // Only clears the slot: the array keeps its size and the other wrappers keep their
            // indexes.
            mySubConditionObjectsArray.SetAt(index, null);
        }

        #endregion
    }

    /// <summary>
    /// A filter.
    /// </summary>
    public sealed class VcFilter : NeAutoFilter
    {
        #region *** constructors and destructor ***

        /// <summary>
        /// Only code in this assembly can create a VcFilter;
        /// NeAutoFilterCollection.createAutomationObject does so for each filter element.
        /// </summary>
        internal VcFilter()
        {
        }

        #endregion
    }

}
