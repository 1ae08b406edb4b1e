using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    /// <summary>
    /// Automation wrapper for a bar group; collapsed state comes from the rows-below-collapsed
    /// value.
    /// </summary>
    public class NeAutoGroup : NeAutoDataRecordBase {
        internal NeAutoGroup() {
            try {
                EnableAutomation();
                EnableTypeLib();
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        private void releaseResources() {
        }

        internal int GetCollapsed() {
            return GetRowsBelowCollapsed();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    releaseResources();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
