/*
 * Wraps a native data record node for automation clients. It keeps the original node, an optional
 * modified node that reads prefer, and int flags for read-only state, creation events and changed
 * keys. initialize must run before any reads, because getCore, getDataField and
 * getThisAsDataRecord depend on the node it stores. createDataRecord wraps a node in a new
 * VcDataRecord and hands back its IDispatch. On disposal, a registered record is deregistered
 * through its OLE control and an unregistered one that is not yet disposed calls dispose, after
 * which the base Dispose always runs.
 */
using System.Diagnostics;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
    public partial class NeAutoDataRecordBase : NeAutoBase
    {
        /// <summary>
        /// Pending edited copy of the record; while it is non-null, getDataField reads from it
        /// instead of the original node.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyNode* myModifiedDataRecord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myInCreationEventFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myReadOnlyFlag;
        /// <summary>
        /// Written by both setDirectObjectModifyingEnabled and setDataFieldInOriginalDC, so either
        /// call overwrites the other's value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myBSetDataFieldInOriginalDC;
        /// <summary>
        /// The constructor starts this at -1 rather than 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myVcDCIndex;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal VX_IF_PMS_TABLE myInterfaceTableIndex;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myRelationshipFieldChangedFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myPrimaryKeyFieldChangedFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyNode* myOriginalDataRecord;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe VfDCUser* myVfDCUser;
        internal unsafe NeAutoDataRecordBase()
        {
            // Stays false unless every assignment completes, so the finally block disposes the
            // base before a half-built object escapes.
            bool a = false;
            try
            {
                myOriginalDataRecord = null;
                myModifiedDataRecord = null;
                myInCreationEventFlag = 0;
                myReadOnlyFlag = 0;
                myBSetDataFieldInOriginalDC = 0;
                myVcDCIndex = -1;
                myInterfaceTableIndex = (VX_IF_PMS_TABLE) 0;
                myVfDCUser = null;
                myRelationshipFieldChangedFlag = 0;
                myPrimaryKeyFieldChangedFlag = 0;
                a = true;
            }
            finally
            {
                if (!a)
                {
                    base.Dispose(true);
                }
            }
        }
        private unsafe void cleanUp()
        {
            // A registered record is handed to DeregisterAndDispose with its control, and nothing
            // happens if that control pointer is null. An unregistered record calls dispose only
            // when it is not yet disposed, so a second cleanUp does not dispose it again.
            if (myIsRegistered != 0)
            {
                CFrameWnd* a = myOleControl;
                if (a != null)
                {
                    Module1.DeregisterAndDispose((ActXBaseControl*) a, this);
                }
            }
            else if (myIsDisposed == 0)
            {
                dispose();
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Managed disposal runs cleanUp first, and the finally block still passes true to the
            // base even if cleanUp throws.
            if (disposing)
            {
                try
                {
                    cleanUp();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        internal override int isA(int classType)
        {
            // Only 40401, the value getClassType returns, gives 1; every other code gives 0.
            return (classType == 40401) ? 1 : 0;
        }
        internal override int getClassType()
        {
            return 40401;
        }
        internal override void setDirectObjectModifyingEnabled(int trueOrFalse)
        {
            myBSetDataFieldInOriginalDC = trueOrFalse;
        }
        internal virtual unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyNode* dataRecord)
        {
            // Base initialization runs first, then the node becomes the original record. The
            // modified node is left as it was.
            base.initialize(oleControl, dyChart);
            myOriginalDataRecord = dataRecord;
        }

        /// <summary>
        /// The record's node is its core object.
        /// </summary>
        internal unsafe VfCore* getCore()
        {
            return (VfCore*)myOriginalDataRecord;
        }

        /// <summary>
        /// Fills the VARIANT with the field at index, or with all fields for -1. A pending modified
        /// node takes priority, so readers see edits before they are committed to the original.
        /// </summary>
        internal unsafe tagVARIANT* getDataField(tagVARIANT* result, int index)
        {
            // Example: with a modified node set, index 2 reads field 2 of the modified node; once
            // it is null, the same call reads the original.
            DyNode* dataRecord = myModifiedDataRecord != null ? myModifiedDataRecord : myOriginalDataRecord;
            Module1.GetDataContainerField(dataRecord, index, result);
            return result;
        }

        internal unsafe object createDataRecord(DyNode* dyDataRecord)
        {
            // A null node gives null instead of a wrapper. Otherwise each call builds a new
            // VcDataRecord bound to this object's control and chart.
            if (dyDataRecord != null)
            {
                NeAutoDataRecord dataRecord = new VcDataRecord();
                dataRecord.initialize(getOleControl(), myDyChart, dyDataRecord);
                return dataRecord.GetIDispatch(0);
            }
            return null;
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
        internal unsafe DyNode* getDataRecord()
        {
            return myOriginalDataRecord;
        }
        internal void setDataFieldInOriginalDC(int flag)
        {
            myBSetDataFieldInOriginalDC = flag;
        }
        internal unsafe tagVARIANT* getAllData(tagVARIANT* a)
        {
            // Index -1 asks for all fields, so this also reads the modified node whenever one
            // exists.
            getDataField(a, -1);
            return a;
        }
        internal unsafe object getThisAsDataRecord()
        {
            // getCore is just the original node cast, so this returns null when no original is
            // set. Otherwise it returns a new wrapper of the original, never of the modified node.
            if (getCore() != null)
            {
                return createDataRecord(myOriginalDataRecord);
            }
            return null;
        }
        /// <summary>
        /// Returns the read-only flag; when it is set the given string is also passed to RaiseReadOnlyError with
        /// getFlag before returning.
        /// </summary>
        internal unsafe int isReadOnly(NativeMemory.NativeValue* theString, int getFlag)
        {
            if (myReadOnlyFlag != 0)
            {
                Module1.RaiseReadOnlyError(theString, getFlag);
            }
            return myReadOnlyFlag;
        }
    }
}
