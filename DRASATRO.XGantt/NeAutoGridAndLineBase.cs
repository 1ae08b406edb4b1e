/*
 * Shared automation layer for grids and lines on a scale. Its properties read or write numbered
 * attributes on the native element from the base, cast to a grid-and-line object. Getters that
 * test the element return a default (0, -1 or -2) when none is attached, and setters then do
 * nothing. Grouped properties reuse one helper with an index: the three annotation positions are
 * slots 0 to 2 of attribute 21, and the three notch flags are attributes 22 to 24. Setters compare
 * with the current value first, so only real changes reach the native element.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt {
    public partial class NeAutoGridAndLineBase : NeAutoScalePartBase {
        internal NeAutoGridAndLineBase() {
            try {
                // Stores the attribute indexes 31, 32 and 33 for font name, body and size in
                // fields declared by a base class.
                myAttrIndexFontName = 31;
                myAttrIndexFontBody = 32;
                myAttrIndexFontSize = 33;
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        private void releaseResources() {
        }

        internal unsafe int GetAdjustToReferenceDate() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                // Attribute 17 as a bool. The last argument is -1, where the annotation accessors
                // pass a slot index instead.
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, 17, -1);
            } else {
                return 0;
            }
        }

        internal int GetAnnotationAtTop() {
            return getAnnotationAt(0);
        }

        internal void SetAnnotationAtTop(int newValue) {
            setAnnotationAt(0, newValue);
        }

        internal int GetAnnotationAtCenter() {
            return getAnnotationAt(1);
        }

        internal void SetAnnotationAtCenter(int newValue) {
            setAnnotationAt(1, newValue);
        }

        internal int GetAnnotationAtBottom() {
            return getAnnotationAt(2);
        }

        internal void SetAnnotationAtBottom(int newValue) {
            setAnnotationAt(2, newValue);
        }

        internal unsafe char* GetFormatName() {
            // Looks up the name referenced by attribute 35 through the base helper.
            return getRefElementName(35, -1, -1);
        }

        internal unsafe short GetHorAlignment() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                // The measure value of attribute 20 is shifted down by 21, so stored values 21 to
                // 29 become cases 0 to 8. These map in repeating threes to -3, -1 and -2, and any
                // other value gives -2, as a missing element does. Example: a stored 25 gives case
                // 4 and returns -1.
                switch ((short)Module1.GetMeasureAttribute((DyAttribute*)dyGridAndLineBase, 20, 26) - 21) {
                    case 0:
                        return -3;
                    case 1:
                        return -1;
                    case 2:
                        return -2;
                    case 3:
                        return -3;
                    case 4:
                        return -1;
                    case 5:
                        return -2;
                    case 6:
                        return -3;
                    case 7:
                        return -1;
                    case 8:
                        return -2;
                    default:
                        return -2;
                }
            } else {
                return -2;
            }
        }

        internal unsafe int GetIdentifiable() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, 37, -1);
            } else {
                return 0;
            }
        }

        internal unsafe short GetLabelPosition() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                // Attribute 35 read as a measure and narrowed to short.
                return (short)Module1.GetMeasureAttribute((DyAttribute*)dyGridAndLineBase, 35, 0);
            } else {
                return 0;
            }
        }

        internal unsafe short GetPriority() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                // Priority is int attribute 14, narrowed to short.
                return (short)Module1.GetIntAttribute((DyAttribute*)dyGridAndLineBase, 14, 0);
            } else {
                return 0;
            }
        }

        internal unsafe int GetTurningAnnotationEnabled() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, 19, -1);
            } else {
                return 0;
            }
        }

        internal unsafe int GetUseReferenceDate() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, 15, -1);
            } else {
                return 0;
            }
        }

        internal unsafe int GetVisible() {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                // Visibility is bool attribute 11.
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, 11, -1);
            } else {
                return 0;
            }
        }

        internal unsafe char* GetVisibleMapName() {
            // Unlike GetFormatName, passes two attribute numbers, 7 and 13, to the base name
            // lookup.
            return getRefElementName(7, 13);
        }

        internal unsafe int GetVisibleDataFieldIndex() {
            // -1 without an element; otherwise attribute number 12 is handed to the base data
            // field helper.
            if (getDyGridAndLineBase() != null) {
                return getDataFieldIndex(12);
            } else {
                return -1;
            }
        }

        internal int GetNotched() {
            // The plain notch flag is attribute 23, between the start flag at 22 and the end flag
            // at 24.
            return getNotched(23);
        }

        internal void SetNotched(int newValue) {
            setNotched(23, newValue);
        }

        internal int GetStartNotched() {
            return getNotched(22);
        }

        internal void SetStartNotched(int newValue) {
            setNotched(22, newValue);
        }

        internal int GetEndNotched() {
            return getNotched(24);
        }

        internal void SetEndNotched(int newValue) {
            setNotched(24, newValue);
        }

        internal uint GetFontColor() {
            // The font color comes from attribute 34 through the base color helper.
            return getColor(34, -1);
        }

        /// <summary>
        /// Reads slot annotIndex of attribute 21 as a bool (0 top, 1 center, 2 bottom); 0 without
        /// an element.
        /// </summary>
        internal unsafe int getAnnotationAt(int annotIndex) {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, 21, annotIndex);
            } else {
                return 0;
            }
        }

        internal unsafe void setAnnotationAt(int annotIndex, int newValue) {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            // The element is tested before the comparison, so no read-back happens when nothing is
            // attached.
            if (dyGridAndLineBase != null && newValue != getAnnotationAt(annotIndex)) {
                Module1.SetBoolAttribute((DyAttribute*)dyGridAndLineBase, 21, newValue, 0, annotIndex);
            }
        }

        /// <summary>
        /// Shared by the three notch setters. attrIndex is 22, 23 or 24, and the value is written
        /// with slot -1.
        /// </summary>
        internal unsafe void setNotched(int attrIndex, int newValue) {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null && newValue != getNotched(attrIndex)) {
                Module1.SetBoolAttribute((DyAttribute*)dyGridAndLineBase, attrIndex, newValue, 0, -1);
            }
        }

        internal unsafe DyGridAndLineBase* getDyGridAndLineBase() {
            // myElement is the base's native element. The cast treats it as a grid-and-line
            // object, and a null element stays null, which the callers here test.
            return (DyGridAndLineBase*)myElement;
        }

        /// <summary>
        /// Reads one notch flag by attribute number; 0 without an element.
        /// </summary>
        internal unsafe int getNotched(int attrIndex) {
            DyGridAndLineBase* dyGridAndLineBase = getDyGridAndLineBase();
            if (dyGridAndLineBase != null) {
                return Module1.GetBoolAttribute((DyAttribute*)dyGridAndLineBase, attrIndex, -1);
            } else {
                return 0;
            }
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
