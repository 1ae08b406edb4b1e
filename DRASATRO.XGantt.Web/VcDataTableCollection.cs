/*
 * Sealed data table collection whose items are VcDataTable objects; creation stays in this
 * assembly.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Collection of Tables 
    /// </summary>
    public sealed class VcDataTableCollection : NeAutoDataTableCollection
    {
        #region *** constructors and destructor ***

        internal VcDataTableCollection()
        {
        }

        #endregion
    }

}
