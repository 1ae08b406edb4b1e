/*
 * Event arguments before a data record change, giving the old and new record, the modification
 * type and a writable return status.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Event parameters of DataRecordModifyingEventHandler
    /// 
    /// VcDataRecordModifyingEventArgs posees Properties: OldDataRecord, DataRecord, ModificationType, ReturnStatus.
    /// </summary>
    public sealed class VcDataRecordModifyingEventArgs : VcBaseEventArgs
    {
        #region *** constructors and destructor ***

        internal VcDataRecordModifyingEventArgs(VcDataRecord oldDataRecord, VcDataRecord dataRecord, int modificationType, int returnStatus) : base(oldDataRecord, dataRecord, modificationType, returnStatus)
        {
        }

        #endregion

        #region *** properties ***

        public VcDataRecord OldDataRecord
        {
            // Object slot 1 is the old record and slot 2 is the new one.
            get { return (VcDataRecord)getObject(1); }
        }

        public VcDataRecord DataRecord
        {
            get { return (VcDataRecord)getObject(2); }
        }

        public VcModificationTypes ModificationType
        {
            // Long slot 1 is the modification type, and long slot 2 holds the return status, which
            // the setter overwrites.
            get { return (VcModificationTypes)getlong(1); }
        }

        public VcReturnStatus ReturnStatus
        {
            get { return (VcReturnStatus)getlong(2); }
            set { setlong(2, (int)value); }
        }

        #endregion
    }

}
