/*
 * Wraps text plot data and adds no members beyond NeAutoData. Dispose calls its empty local
 * destroy, then the NeAutoData disposal chain inside a finally.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoTextPlotData : NeAutoData {
        internal NeAutoTextPlotData() {
        }

        private void destroy() {
        }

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
