/*
 * Event arguments after a box changes. They give the box from object slot 1 and the modification
 * type from int slot 1, and both are read-only.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBoxModifiedEventArgs : VcBaseEventArgs
    {
        internal unsafe VcBoxModifiedEventArgs(VcBox object1, int value1)
            : base(object1, value1)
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
    }
}
