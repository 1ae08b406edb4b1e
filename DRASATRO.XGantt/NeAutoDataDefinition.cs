/*
 * Automation wrapper for a data definition built on the data table collection. Its constructor
 * turns on automation and the type library, and its Dispose releases nothing of its own before
 * handing disposal to the base.
 */
using DRASATRO.XGantt.Web;

namespace DRASATRO.XGantt {
    public class NeAutoDataDefinition : NeAutoDataTableCollection {
        internal NeAutoDataDefinition() {
            try {
                EnableAutomation();
                EnableTypeLib();
            } catch {
                // If enabling automation throws, the partly built object is disposed through the
                // base and the exception is thrown again, so no half-built instance is returned.
                base.Dispose(true);
                throw;
            }
        }

        private void releaseResources() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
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
