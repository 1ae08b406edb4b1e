/*
 * Event arguments before a box change: the box is in object slot 1 and the modification type in
 * int slot 1. A settable return status in int slot 2 is the one value a handler can write back.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBoxModifyingEventArgs : VcBaseEventArgs
    {
        internal unsafe VcBoxModifyingEventArgs(VcBox object1, int value1, int value2)
            : base(object1, value1, value2)
        {
        }
        public VcBox Box
        {
            get { return (VcBox) getObject(1); }
        }
        public VcBoxModificationTypes ModificationType
        {
            get { return (VcBoxModificationTypes) getlong(1); }
        }
        public VcReturnStatus ReturnStatus
        {
            get { return (VcReturnStatus) getlong(2); }
            set { setlong(2, (int) value); }
        }
    }
}
