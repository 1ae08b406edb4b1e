using System;
using static Module1;

namespace DRASATRO.XGantt.Web
{

    /// <summary>
    /// A subcondition of a NeAutoFilter.
    /// </summary>
    public class NeAutoFilterSubCondition : NeAutoBase
    {
        #region *** variables ***

        /// <summary>
        /// The NeAutoFilter I'm a part of
        /// </summary>
        private NeAutoFilter myAutoFilter;
        /// <summary>
        /// The index of the filter value
        /// </summary>
        private short myIndex;

        #endregion

        #region *** constructor and destructor ***

        /// <summary>
        /// myIndex starts at -1, meaning detached. Every accessor that checks it throws until
        /// initialize assigns a real position.
        /// </summary>
        private protected NeAutoFilterSubCondition()
        {
            var constructed = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                myAutoFilter = null;
                myIndex = -1;
                constructed = true;
            }
            finally
            {
                if (!constructed) DestroyObject();
            }
        }

        #endregion

        #region *** friend-functions ***

        /// <summary>
        /// The filter calls this to renumber the wrapper after a removal, or to detach it with -1.
        /// </summary>
        internal void friendSetIndex(short index)
        {
            myIndex = index;
        }

        internal unsafe void initialize(CObject* oleControl, DyChart* chart, NeAutoFilter autoFilter, short index)
        {
            base.initialize(oleControl, chart);
            myAutoFilter = autoFilter;
            myIndex = index;
        }

        #endregion

        #region *** private-functions ***

        /// <summary>
	    /// returns the name of the subcondition
	    /// </summary>
        private protected unsafe char* GetFilterName()
        {
            // A detached subcondition, index -1, throws instead of reporting the filter's name.
            if (myIndex < 0)
                ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
            return myAutoFilter.getName();
        }

        /// <summary>
	    /// returns the index of the subcondition in the NeAutoFilter
	    /// </summary>
        private protected short GetIndex()
        {
            return myIndex;
        }

        /// <summary>
	    /// returns the logical operation used to evaluate the subcondition
	    /// </summary>
        private protected unsafe short GetOperator()
        {
            if (myIndex < 0)
                ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
            
            DyFilterValueArr* values;
            // Each subcondition spans four filter values, and the operator is in the second.
            // Subcondition 2, for example, reads value 2 * 4 + 1 = 9.
            int valueIndex = myIndex * 4 + 1;
            values = (DyFilterValueArr*)((nint)myAutoFilter.friendGetElement() + 700);
            DyFilterValue* value;
            int first = *(int*)values;
            // The value count is the byte span divided by 40. Indices outside that range read the
            // value at offset 16 of the array instead of memory past the end.
            if (valueIndex < (*(int*)((nint)values + 4) - first) / 40 && valueIndex >= 0)
            {
                value = (DyFilterValue*)(nint)(valueIndex * 40 + first);
            }
            else
            {
                value = (DyFilterValue*)((nint)values + 16);
            }
            return (short)(*(int*)((nint)value + 20));
        }

        /// <summary>
	    /// sets the logical operation used to evaluate the subcondition
	    /// </summary>
	    /// <param name="newValue"></param>
        private protected unsafe void SetOperator(short newValue)
        {
            if (myIndex < 0)
                ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
            
            // The filter is updated after every change so that it reflects the new operator.
            SetFilterValueOperator(GetFilterValue((DyFilter*)myAutoFilter.friendGetElement(), myIndex * 4 + 1), newValue);
            myAutoFilter.friendUpdate();
        }

        /// <summary>
	    /// returns the logical operation used to connect the subcondition to the next one
	    /// </summary>
        private protected unsafe short GetConnectionOperator()
        {
            if (myIndex < 0)
                ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
 
            DyFilterValueArr* values;
            // The connection operator is in the fourth value of the group; subcondition 2 reads
            // value 2 * 4 + 3 = 11.
            int valueIndex = myIndex * 4 + 3;
            values = (DyFilterValueArr*)((nint)myAutoFilter.friendGetElement() + 700);
            DyFilterValue* value;
            int first = *(int*)values;
            if (valueIndex < (*(int*)((nint)values + 4) - first) / 40 && valueIndex >= 0)
            {
                value = (DyFilterValue*)(nint)(valueIndex * 40 + first);
            }
            else
            {
                value = (DyFilterValue*)((nint)values + 16);
            }
            return (short)(*(int*)((nint)value + 20));
        }

        /// <summary>
	    /// sets the logical operation used to connect the subcondition to the next one
	    /// </summary>
	    /// <param name="newValue"></param>
        private protected unsafe void SetConnectionOperator(short newValue)
        {
            if (myIndex < 0)
                ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
            
            *(int*)((nint)GetFilterValue((DyFilter*)myAutoFilter.friendGetElement(), myIndex * 4 + 3) + 20) = newValue;
            myAutoFilter.friendUpdate();
        }

        /// <summary>
	    /// returns whether the subcondition is valid
	    /// </summary>
        private protected int IsValid()
        {
            short index = myIndex;
            int isLastCondition;

            // Only the final subcondition is evaluated as the last one; with 3 subconditions, that
            // is index 2.
            isLastCondition = myAutoFilter.friendGetSubConditionCount() - 1 == (int)index ? 1 : 0;
            return myAutoFilter.friendEvaluateCondition(index, isLastCondition);
        }

        private protected void setIndex(short index)
        {
            myIndex = index;
        }

        /// <summary>
	    /// updates the NeAutoFilter I'm a part of
	    /// </summary>
        private void update()
        {
            myAutoFilter.friendUpdate();
        }

        /// <summary>
	    /// ensures that myIndex != NotValid for this sub condition
	    /// </summary>
        private void checkIndex()
        {
            if (myIndex < 0)
                ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
        }
        #endregion
    }

    /// <summary>
    /// A subcondition of a NeAutoFilter.
    /// </summary>
    public sealed class VcFilterSubCondition : NeAutoFilterSubCondition
    {
        #region *** constructors and destructor ***

        /// <summary>
        /// The constructor is internal; instances come only from GetSubCondition.
        /// </summary>
        internal VcFilterSubCondition()
        {
        }

        #endregion
    }

}
