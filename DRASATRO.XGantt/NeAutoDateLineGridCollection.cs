/*
 * Date line grid collection built on the element-base collection. It wraps each native item in a
 * new VcDateLineGrid and reports 1 as its default element subtype.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoDateLineGridCollection : NeAutoElementBaseCollection {
        internal NeAutoDateLineGridCollection() {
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
        /// The element argument is not read; a new VcDateLineGrid is returned on every call.
        /// </summary>
        internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element) {
            return new VcDateLineGrid();
        }

        /// <summary>
        /// Subtype 1 matches createNewAutoGrid in the scale part base, which also maps grid types 1
        /// and 2 to VcDateLineGrid.
        /// </summary>
        internal override int getDefaultElementSubType() {
            return 1;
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
