/*
 * Wraps a data record node for automation, holding the original record, an optional modified
 * record and flags that other code sets. getDataField reads a field from the modified record when
 * one is present and from the original otherwise. getThisAsDataRecord and createDataRecord each
 * return a new VcDataRecord wrapper on every call.
 */
using System;
using static Module1;

namespace DRASATRO.XGantt.Web
{
    public class NeAutoDataRecordBase : NeAutoBase
    {
        #region *** variables ***

        /// <summary>
        /// Its int at offset 252 is passed as the first argument to GetDataContainerField, so this
        /// pointer must be non-null whenever myOriginalDataRecord is set.
        /// </summary>
        private protected unsafe ActXProject* myActXProject;
        /// <summary>
        /// Original dy element
        /// </summary>
        private protected unsafe DyNode* myOriginalDataRecord;
        /// <summary>
        /// Modified dy element
        /// </summary>
        private protected unsafe DyNode* myModifiedDataRecord;
        private protected int myInCreationEventFlag;
        private protected int myReadOnlyFlag;
        /// <summary>
        /// Both setDirectObjectModifyingEnabled and setDataFieldInOriginalDC write this field, so
        /// the two setters change the same state.
        /// </summary>
        private protected int myBSetDataFieldInOriginalDC;
        private protected int myVcDCIndex;
        private protected int myInterfaceTableIndex;
        private protected unsafe VfDCUser* myVfDCUser;
        private protected int myRelationshipFieldChangedFlag;
        private protected int myPrimaryKeyFieldChangedFlag;

        #endregion

        #region *** constructor and destructor ***

        private protected unsafe NeAutoDataRecordBase()
        {
            var constructed = false;
            try
            {
                myActXProject = null;
                myOriginalDataRecord = null;
                myModifiedDataRecord = null;
                myInCreationEventFlag = 0;
                myReadOnlyFlag = 0;
                myBSetDataFieldInOriginalDC = 0;
                // myVcDCIndex starts at -1, while every other flag and index starts at 0 and every
                // pointer starts at null.
                myVcDCIndex = -1;
                myInterfaceTableIndex = 0;
                myVfDCUser = null;
                myRelationshipFieldChangedFlag = 0;
                myPrimaryKeyFieldChangedFlag = 0;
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
	    /// database internal routine
	    /// </summary>
        internal override int isA(int classType)
        {
            // isA, isKindOf and getClassType all use 40401. isA matches only that exact value and
            // does not consult the base class.
            if (classType == 40401) return 1;

            return 0;
        }

        /// <summary>
	    /// database internal routine
	    /// </summary>
        internal override int isKindOf(int classType)
        {
            // Returns 1 for 40401 or for any class type the base class accepts, and 0 otherwise.
            if (classType != 40401 && base.isKindOf(classType) == 0)
                return 0;

            return 1;
        }

        /// <summary>
	    /// database internal routine
	    /// </summary>
        internal override int getClassType()
        {
            return 40401;
        }

        internal override void setDirectObjectModifyingEnabled(int trueOrFalse)
        {
            myBSetDataFieldInOriginalDC = trueOrFalse;
        }

        internal void setInCreationEvent(int flag)
        {
            myInCreationEventFlag = flag;
        }

        internal int getInCreationEvent()
        {
            return myInCreationEventFlag;
        }

        internal int getReadOnlyFlag()
        {
            return myReadOnlyFlag;
        }

        internal void setReadOnlyFlag(int flag)
        {
            myReadOnlyFlag = flag;
        }

        internal unsafe VfDCUser* getVfDCUser()
        {
            return myVfDCUser;
        }

        internal unsafe DyNode* getDataRecord()
        {
            return myOriginalDataRecord;
        }

        internal void setDataFieldInOriginalDC(int flag)
        {
            myBSetDataFieldInOriginalDC = flag;
        }

        #endregion

        #region *** private-functions ***

        /// <summary>
	    /// returns the element's contents as "all data" value
	    /// </summary>
        private protected unsafe tagVARIANT* getAllData(tagVARIANT* result)
        {
            // Passes index -1 to getDataField, which initializes the result buffer and fills it
            // before it is returned here.
            getDataField(result, -1);
            return result;
        }

        /// <summary>
	    /// returns the contents of the field as value
	    /// </summary>
        private protected unsafe tagVARIANT* getDataField(tagVARIANT* result, short index)
        {
            // The VARIANT is initialized first, so it comes back empty when there is no original
            // record, even if a modified record is set.
            VariantInit(result);
            if (myOriginalDataRecord != null)
            {
                DyNode* dataRecord;
                var modifiedDataRecord = myModifiedDataRecord;
                if (modifiedDataRecord != null)
                    dataRecord = modifiedDataRecord;
                else
                    dataRecord = myOriginalDataRecord;
                // The project's int at offset 252 and myInterfaceTableIndex are passed with the
                // chosen node and the field index to fill result.
                GetDataContainerField(*(int*)((nint)myActXProject + 252), myInterfaceTableIndex, (VfSetDataContainer*)dataRecord, index, result, 0);
            }
            return result;
        }

        /// <summary>
	    /// returns a dll wrapper for the dy element
	    /// </summary>
        private protected unsafe object getThisAsDataRecord()
        {
            NeAutoDataRecord dataRecord;
            var originalDataRecord = myOriginalDataRecord;
            // Wraps the original node even when a modified record is set, and returns null when
            // there is no original node.
            if (originalDataRecord != null)
            {
                dataRecord = new VcDataRecord();
                dataRecord.initialize(getOleControl(), myDyChart, originalDataRecord);
                return dataRecord.GetIDispatch(0);
            }

            return null;
        }

        /// <summary>
	    /// returns if the dataRecord is read-only
	    /// </summary>
	    /// <param name="theString"></param>
        /// <param name="getFlag"></param>
        private protected unsafe int isReadOnly(ATL.CStringT* theString, int getFlag)
        {
            // RaiseReadOnlyError is called with the given string and getFlag only when the flag is
            // non-zero; the flag itself is returned in both cases.
            if (myReadOnlyFlag != 0)
            {
                RaiseReadOnlyError(theString, getFlag);
            }
            return myReadOnlyFlag;
        }

        private unsafe object createDataRecord(DyNode* dyDataRecord)
        { 
            // Unlike getThisAsDataRecord, this wraps whatever node is passed in and returns null
            // for a null node.
            if (dyDataRecord != null)
            {
                NeAutoDataRecord dataRecord = new VcDataRecord();
                dataRecord.initialize(getOleControl(), myDyChart, dyDataRecord);
                return dataRecord.GetIDispatch(0);
            }
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Adds automation and type-library setup to NeAutoDataRecordBase. If either step fails, the
    /// finally block destroys the object.
    /// </summary>
    public class NeAutoDataRecord : NeAutoDataRecordBase
    {
        #region *** constructor and destructor ***

        private protected NeAutoDataRecord() 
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
    }

}
