/*
 * Sealed box list whose internal constructor limits creation to this assembly.
 */
namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// List of boxes
    /// </summary>
    public sealed class VcBoxCollection : NeAutoBoxCollection
    {
        #region *** constructors and destructor ***

        internal VcBoxCollection()
        {
        }

        #endregion
    }

}
