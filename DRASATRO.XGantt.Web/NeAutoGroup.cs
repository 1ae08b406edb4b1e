/*
 * Group automation object over a data record that also holds a native bar group pointer.
 * myDyBarGroup is cleared to null on construction, in initialize and in dispose. ReOptimizeNodes
 * passes it, together with the control cast to DyBarView, to Module1.fyq.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public unsafe class NeAutoGroup : NeAutoDataRecordBase
    {
        private DyBarGroup* myDyBarGroup;

        private protected NeAutoGroup()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
            this.myDyBarGroup = null;
        }

        internal DyBarGroup* getDyBarGroup()
        {
            return this.myDyBarGroup;
        }

        internal override void initialize(CObject* oleControl, DyChart* dyChart, DyNode* dyDataRecord)
        {
            base.initialize(oleControl, dyChart, dyDataRecord);
            this.myDyBarGroup = null;
        }

        private protected void ReOptimizeNodes()
        {
            // Skipped when no control is attached; myDyBarGroup is passed as it stands, even when
            // null.
            if (this.getOleControl() != null)
            {
                Module1.fyq((DyBarView*) this.getOleControl(), this.myDyBarGroup);
            }
        }

        internal override void dispose()
        {
            if (this.myIsDisposed == 0)
            {
                this.myDyBarGroup = null;
                base.dispose();
            }
        }
    }
}
