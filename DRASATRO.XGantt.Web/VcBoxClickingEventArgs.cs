/*
 * Event arguments for a box click that read the box, the coordinates and the return status back
 * from the base storage by slot.
 */
using static Module1;

namespace DRASATRO.XGantt.Web
{
    /// <summary>
    /// Event parameters of VcBoxClickingEventHandler
    /// 
    /// VcBoxClickingEventArgs posees Properties: Box, X, Y, ReturnStatus.
    /// </summary>
    public sealed class VcBoxClickingEventArgs : VcBaseEventArgs
    {
        #region *** constructors and destructor ***

        internal VcBoxClickingEventArgs(VcBox box, int x, int y, int returnStatus) : base(box, x, y, returnStatus)
        {
        }

        #endregion

        #region *** properties ***

        public VcBox Box
        {
            // Object slot 1 holds the box, and long slots 1, 2 and 3 hold X, Y and the return
            // status.
            get { return (VcBox)getObject(1); }
        }

        public int X
        {
            get { return getlong(1); }
        }

        public int Y
        {
            get { return getlong(2); }
        }

        public VcReturnStatus ReturnStatus
        {
            get { return (VcReturnStatus)getlong(3); }
            // Only ReturnStatus is writable, and its setter stores into long slot 3.
            set { setlong(3, (int)value); }
        }

        #endregion
    }

}
