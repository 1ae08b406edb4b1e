/*
 * Event arguments after a data record change, reading the record, the modification type and the
 * last flag from the base storage.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Event parameters of DataRecordModifiedEventHandler
    /// 
    /// VcDataRecordModifiedEventArgs posees Properties: DataRecord, ModificationType, IsLast.
    /// </summary>
    public sealed class VcDataRecordModifiedEventArgs : VcBaseEventArgs
    {
        #region *** constructors and destructor ***

        /// <summary>
        /// All three values are handed to the base constructor in order.
        /// </summary>
        internal VcDataRecordModifiedEventArgs(VcDataRecord dataRecord, int modificationType, bool isLast) : base(dataRecord, modificationType, isLast)
        {
        }

        #endregion

        #region *** properties ***

        public VcDataRecord DataRecord
        {
            // The record is object slot 1, the modification type is long slot 1, and IsLast is
            // bool slot 2.
            get { return (VcDataRecord)getObject(1); }
        }

        public VcModificationTypes ModificationType
        {
            get { return (VcModificationTypes)getlong(1); }
        }

        public bool IsLast
        {
            get { return getbool(2); }
        }

        #endregion
    }

}
