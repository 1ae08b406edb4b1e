/*
 * Event arguments for a box click: the box comes from object slot 1 and X and Y from int slots 1
 * and 2. The return status in slot 3 is the only value a handler can write back.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBoxClickingEventArgs : VcBaseEventArgs
    {
        internal unsafe VcBoxClickingEventArgs(VcBox object1, int value1, int value2, int value3)
            : base(object1, value1, value2, value3)
        {
        }
        public VcBox Box
        {
            get { return (VcBox) getObject(1); }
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
            get { return (VcReturnStatus) getlong(3); }
            set { setlong(3, (int) value); }
        }
    }
}
