/*
 * Sealed group collection that makes disposal run once. Dispose(true) goes through disposeOnce,
 * which releases resources and then sets myIsDisposed to 1. Dispose(false) releases without that
 * guard, and both paths end in the base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public sealed class VcGroupCollection : NeAutoGroupCollection {
        internal VcGroupCollection() {
            try {
                // The collection starts as not disposed; disposeOnce and releaseResources both
                // test this flag.
                myIsDisposed = 0;
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        private void disposeOnce() {
            if (myIsDisposed != 1) {
                releaseResources();
                myIsDisposed = 1;
            }
        }

        private unsafe void releaseResources() {
            // The same release as in the group collection: deregister through the control when
            // registered, otherwise dispose directly if not yet disposed.
            if (myIsRegistered != 0) {
                CFrameWnd* oleControl = myOleControl;
                if (oleControl != null) {
                    Module1.DeregisterAndDispose((ActXBaseControl*)oleControl, this);
                }
            } else if (myIsDisposed == 0) {
                dispose();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    disposeOnce();
                } finally {
                    base.Dispose(true);
                }
            } else {
                // The release still runs in try so that the base Dispose(false) follows even if it
                // throws.
                try {
                    releaseResources();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
