/*
 * Automation wrapper for a group record. Both of its accessors report the group's
 * rows-below-collapsed state from the native data record, and it shares the usual automation
 * construction and disposal.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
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

        /// <summary>
        /// The group's node is its bar group.
        /// </summary>
        internal unsafe int GetRowsBelowCollapsed() {
            DyNode* group = getDataRecord();
            // Returns 0 when there is no data record; otherwise the native group query gives the
            // answer.
            return group != null ? Module1.GetGroupRowsBelowCollapsed((DyBarGroup*)group) : 0;
        }

        internal int GetCollapsed() {
            // GetCollapsed gives exactly the same answer as GetRowsBelowCollapsed.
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
