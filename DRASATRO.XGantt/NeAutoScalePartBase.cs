/*
 * Base for automation objects that belong to a scale. It keeps the scale that holds the element,
 * recorded during initialization, and offers factory methods that create the section, ribbon and
 * grid wrappers.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public class NeAutoScalePartBase : NeAutoAttributeEx {
        /// <summary>
        /// Scale holding this part; null until the six-argument initialize stores it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyScale* myHolderDyScale;

        internal unsafe NeAutoScalePartBase() {
            try {
                myHolderDyScale = null;
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        private void releaseResources() {
        }

        internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, NeBAListItemObject* element, DyHandler* dyElementHandler, int elementType, DyScale* dyScale) {
            // The base initialization runs first, then the holding scale is recorded.
            base.initialize(oleControl, dyChart, element, dyElementHandler, elementType);
            myHolderDyScale = dyScale;
        }

        internal NeAutoSection createNewAutoSection() {
            return new VcSection();
        }

        internal NeAutoRibbon createNewAutoRibbon() {
            return new VcRibbon();
        }

        internal NeAutoGridBase createNewAutoGrid(int vcGridType) {
            NeAutoGridBase result = null;
            // Types 1 and 2 both give a VcDateLineGrid, and type 139 gives a VcCalendarGrid. Any
            // other type returns null, so callers must handle a missing grid; for example, type 5
            // gives null.
            if (vcGridType == 1 || vcGridType == 2) {
                result = new VcDateLineGrid();
            } else if (vcGridType == 139) {
                result = new VcCalendarGrid();
            }

            return result;
        }

        internal unsafe DyScale* getHolderDyScale() {
            return myHolderDyScale;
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
