/*
 * Sealed data table wrapper whose internal constructor keeps creation in this assembly.
 */
namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// A table. 
    /// </summary>
    public sealed class VcDataTable : NeAutoDataTable
    {
        #region *** constructors and destructor ***

        internal VcDataTable()
        {
        }

        #endregion
    }

}
