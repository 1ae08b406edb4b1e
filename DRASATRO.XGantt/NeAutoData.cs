/*
 * Adds the chart data pointer to the base wrapper. initialize runs the base two-argument
 * initialize before storing that pointer, and the typed subclasses cast myData to their own data
 * kinds.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoData : NeAutoBase {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyData* myData = null;

        internal unsafe NeAutoData() {
        }

        internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyData* dyData) {
            base.initialize(oleControl, dyChart);
            myData = dyData;
        }

        private void destroy() {
        }

        /// <summary>
        /// Follows the same order as the base: this class's own destroy first, then the base
        /// disposal in a finally.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool fromCtor) {
            if (fromCtor) {
                try {
                    destroy();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
