/*
 * Sealed data record wrapper that only this assembly can create, as NeAutoDataRecordBase does.
 */
namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// A data record.
    /// </summary>
    public sealed class VcDataRecord : NeAutoDataRecord
    {
        #region *** constructors and destructor ***

        internal VcDataRecord()
        {
        }

        #endregion
    }

}
