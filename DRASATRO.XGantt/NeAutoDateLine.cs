/*
 * Automation wrapper for a date line. It reads and writes the line's settings as numbered
 * attributes of the native element held by the base, cast to a date line. Each accessor checks
 * that element first; without one, getters return fixed defaults and setters do nothing.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public partial class NeAutoDateLine : NeAutoGridAndLineBase {
        internal NeAutoDateLine() {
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

        internal unsafe DyDateLine* getDyDateLine() {
            return (DyDateLine*)myElement;
        }

        /// <summary>
        /// Attribute 0 read as a bool with -1 as the slot argument; 0 when there is no element.
        /// </summary>
        internal unsafe int GetMoveable() {
            DyDateLine* dyDateLine = getDyDateLine();
            if (dyDateLine != null) {
                return Module1.GetBoolAttribute((DyAttribute*)dyDateLine, 0, -1);
            } else {
                return 0;
            }
        }

        internal unsafe void SetMoveable(int bNewValue) {
            DyDateLine* dyDateLine = getDyDateLine();
            if (dyDateLine != null) {
                // The native write is skipped when the new value equals the current one, so
                // setting an unchanged value makes no set call.
                if (bNewValue != GetMoveable()) {
                    Module1.SetBoolAttribute((DyAttribute*)dyDateLine, 0, bNewValue, 0, -1);
                }
            }
        }

        internal unsafe int GetDateDataFieldIndex() {
            DyDateLine* dyDateLine = getDyDateLine();
            if (dyDateLine != null) {
                // Reads attribute 3 as an int; -1 when there is no element.
                return Module1.GetIntAttribute((DyAttribute*)dyDateLine, 3, -1);
            } else {
                return -1;
            }
        }

        /// <summary>
        /// Returns 1 when attribute 3, the value GetDateDataFieldIndex reads, is negative, and also
        /// when there is no element. Example: index 2 gives 0, index -1 gives 1.
        /// </summary>
        internal unsafe int GetHasFixDate() {
            DyDateLine* dyDateLine = getDyDateLine();
            int result;
            if (dyDateLine != null) {
                if (Module1.GetIntAttribute((DyAttribute*)dyDateLine, 3, -1) < 0) {
                    result = 1;
                } else {
                    result = 0;
                }
            } else {
                result = 1;
            }

            return result;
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
