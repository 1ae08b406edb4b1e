/*
 * Event arguments before a box exists, so no box object is passed. The five ints fill slots 1 to 5
 * as X offset, Y offset, width, height and return status. Only the return status can be written
 * back.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBoxCreatingEventArgs : VcBaseEventArgs
    {
        internal unsafe VcBoxCreatingEventArgs(int value1, int value2, int value3, int value4, int value5)
            : base(value1, value2, value3, value4, value5)
        {
        }
        public int XOffset
        {
            get { return getlong(1); }
        }
        public int YOffset
        {
            get { return getlong(2); }
        }
        public int Width
        {
            get { return getlong(3); }
        }
        public int Height
        {
            get { return getlong(4); }
        }
        public VcReturnStatus ReturnStatus
        {
            get { return (VcReturnStatus) getlong(5); }
            set { setlong(5, (int) value); }
        }
    }
}
