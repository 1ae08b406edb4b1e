/*
 * Date line collection built on the element-base collection. Its one override wraps every native
 * list item in a new VcDateLine, and construction and disposal follow the usual automation
 * pattern.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoDateLineCollection : NeAutoElementBaseCollection {
        internal NeAutoDateLineCollection() {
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
        /// The element argument is not read; every call returns a new VcDateLine.
        /// </summary>
        internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element) {
            return new VcDateLine();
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
