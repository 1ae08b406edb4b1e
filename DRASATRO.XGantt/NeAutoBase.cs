/*
 * Serves as the shared base for the chart's automation wrappers. It holds the control pointer, the
 * chart pointer and an unmanaged font notifier that is created lazily. getFont and setFont both go
 * through getOrCreateFontNotifyObject, which allocates the notifier on first use, and destroy
 * frees it again during Dispose(true). The friend methods forward notifier attribute and change
 * calls to virtual hooks that do nothing here, so subclasses decide what a font change means.
 * initialize must run before getDyView or the chart pointer are used.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeMemory;

namespace DRASATRO.XGantt {
    public partial class NeAutoBase : NeAutoCmdTarget {
        /// <summary>
        /// Starts at -1, and getVCChartType returns it unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int myVCChartType = -1;

        /// <summary>
        /// Stays null until the first getFont or setFont; this object owns it, and destroy is what
        /// frees it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe NeAutoFontNotify* myAutoFontNotify = null;

        /// <summary>
        /// The chart handed to initialize; the wrappers that make further wrappers pass it on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe DyChart* myDyChart = null;

        internal unsafe NeAutoBase() {
        }

        /// <summary>
        /// Answers 1 only for the class number that getClassType reports, and 0 for any other
        /// number.
        /// </summary>
        internal override int isA(int classType) {
            if (classType == 40201) {
                return 1;
            }
            return 0;
        }

        internal override int getClassType() {
            return 40201;
        }

        /// <summary>
        /// These pass-throughs give an internal entry point to the virtual hooks below, which are
        /// empty until a subclass overrides them.
        /// </summary>
        internal unsafe void friendSetFontNotifyAttribute(int dispID, void* userData, int iValue, NativeValue* cValue) {
            setFontNotifyAttribute(dispID, userData, iValue, cValue);
        }

        internal unsafe void friendGetFontNotifyAttribute(int dispID, void* userData, int* iValue, NativeValue* cValue) {
            getFontNotifyAttribute(dispID, userData, iValue, cValue);
        }

        internal unsafe void friendOnFontNotifyReleased(void* userData) {
            onFontNotifyReleased(userData);
        }

        internal unsafe void friendOnFontNotifyChanged(void* userData) {
            onFontNotifyChanged(userData);
        }

        internal unsafe Font getFont() {
            return getOrCreateFontNotifyObject()->getFont();
        }

        internal unsafe void setFont(Font newValue) {
            getOrCreateFontNotifyObject()->setFont(newValue);
        }

        /// <summary>
        /// Reinterprets the stored control pointer as a bar view with no type check, so the result
        /// is only meaningful when the control really is one.
        /// </summary>
        internal unsafe DyBarView* getDyView() {
            return (DyBarView*)myOleControl;
        }

        /// <summary>
        /// Runs the single-argument initialize first, then records the chart.
        /// </summary>
        internal virtual unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart) {
            initialize(oleControl);
            myDyChart = dyChart;
        }

        internal virtual unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, ATL.a* holderName) {
            initialize(oleControl, dyChart);
        }

        /// <summary>
        /// Releases the font notifier; the unmanaged block goes back to the heap it came from.
        /// </summary>
        internal unsafe void destroy() {
            // The field is cleared before the block is freed, so a later getFont or setFont
            // allocates a new notifier instead of using the freed one.
            NeAutoFontNotify* ptr = myAutoFontNotify;
            if (ptr != null) {
                myAutoFontNotify = null;
                ptr->setFont(null);
                Marshal.FreeHGlobal(new IntPtr(ptr));
            }
        }

        internal int getVCChartType() {
            return myVCChartType;
        }

        internal virtual unsafe void setFontNotifyAttribute(int dispID, void* userData, int iValue, NativeValue* cValue) {
        }

        internal virtual unsafe void getFontNotifyAttribute(int dispID, void* userData, int* iValue, NativeValue* cValue) {
        }

        internal virtual unsafe void onFontNotifyReleased(void* userData) {
        }

        internal virtual unsafe void onFontNotifyChanged(void* userData) {
        }

        /// <summary>
        /// On first use, allocates a fixed-size unmanaged block and builds the notifier in place,
        /// passing this object in.
        /// </summary>
        internal virtual unsafe NeAutoFontNotify* getOrCreateFontNotifyObject() {
            if (myAutoFontNotify == null) {
                NeAutoFontNotify* ptr = (NeAutoFontNotify*)Marshal.AllocHGlobal(120).ToPointer();
                NeAutoFontNotify* result = null;
                try {
                    if (ptr != null) {
                        result = NeAutoFontNotify.initialize(ptr, this, null, 1);
                    }
                } catch {
                    // If construction throws, the block is freed and the field stays null, so the
                    // next call tries again.
                    Marshal.FreeHGlobal(new IntPtr(ptr));
                    throw;
                }
                myAutoFontNotify = result;
            }
            return myAutoFontNotify;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool fromCtor) {
            // Dispose(true) runs destroy and then the base disposal inside a finally, so the base
            // still disposes if destroy throws; Dispose(false) skips destroy.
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
