/*
 * Views the stored data pointer as layout attributes data. Its Dispose runs the local empty
 * destroy and then the NeAutoData disposal chain.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoLayoutAttributesData : NeAutoData {
        internal NeAutoLayoutAttributesData() {
        }

        private void destroy() {
        }

        /// <summary>
        /// A plain cast with no check; it returns null until initialize has stored data.
        /// </summary>
        internal unsafe DyLayoutAttributesData* getDyLayoutAttributesData() {
            return (DyLayoutAttributesData*)myData;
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
