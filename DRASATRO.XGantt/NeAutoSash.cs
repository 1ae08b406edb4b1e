/*
 * Wraps one sash of the layout attributes data and records which sash type it stands for. The
 * constructor turns on automation and the type library. initialize passes the data on to
 * NeAutoData before storing the type.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoSash : NeAutoLayoutAttributesData {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DySashType mySashType;

        internal NeAutoSash() {
            // If EnableAutomation or EnableTypeLib throws, constructed stays false, and
            // base.Dispose(true) cleans up before the exception leaves the constructor.
            bool constructed = false;
            try {
                EnableAutomation();
                EnableTypeLib();
                constructed = true;
            } finally {
                if (!constructed) {
                    base.Dispose(true);
                }
            }
        }

        private void destroy() {
        }

        internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyLayoutAttributesData* dyLayoutAttributesData, DySashType sashType) {
            initialize(oleControl, dyChart, (DyData*)dyLayoutAttributesData);
            mySashType = sashType;
        }

        /// <summary>
        /// Hides Object.GetType and returns a short: the sash type while data is set, or -1
        /// otherwise, as happens before initialize.
        /// </summary>
        internal unsafe short GetType() {
            if (getDyLayoutAttributesData() != null) {
                return (short)mySashType;
            }
            return -1;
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
