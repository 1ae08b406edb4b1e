/*
 * Event arguments for a data record that could not be found, carrying the record and a field
 * index.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Event parameters of DataRecordNotFoundEventHandler
    /// 
    /// VcDataRecordNotFoundEventArgs posees Properties: DataRecord, fieldIndex.
    /// </summary>
    public sealed class VcDataRecordNotFoundEventArgs : VcBaseEventArgs
    {
        #region *** constructors and destructor ***

        internal VcDataRecordNotFoundEventArgs(VcDataRecord dataRecord, int index) : base(dataRecord, index)
        {
        }

        #endregion

        #region *** properties ***

        public VcDataRecord DataRecord
        {
            // The record comes from object slot 1 and fieldIndex from long slot 1, and neither is
            // writable.
            get { return (VcDataRecord)getObject(1); }
        }

        public int fieldIndex
        {
            get { return getlong(1); }
        }

        #endregion
    }

}
