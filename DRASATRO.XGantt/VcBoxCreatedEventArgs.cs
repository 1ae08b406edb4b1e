/*
 * Event arguments after a box is created, carrying only the box in object slot 1.
 */
namespace DRASATRO.XGantt
{
    public sealed class VcBoxCreatedEventArgs : VcBaseEventArgs
    {
        internal unsafe VcBoxCreatedEventArgs(VcBox object1)
            : base(object1)
        {
        }
        public VcBox Box
        {
            get { return (VcBox) getObject(1); }
        }
    }
}
