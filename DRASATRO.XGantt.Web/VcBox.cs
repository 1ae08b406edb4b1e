namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// This interface must not be used.
    /// </summary>
    public sealed class VcBox : NeAutoBox
    {
        #region *** constructors and destructor ***

        /// <summary>
        /// The constructor is internal, so only this assembly creates boxes.
        /// </summary>
        internal VcBox()
        {
        }

        #endregion
    }

}
