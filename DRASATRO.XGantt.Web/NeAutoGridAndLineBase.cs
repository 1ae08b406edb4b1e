/*
 * Shared base for grid and date line automation objects that reads their display attributes from
 * the native element. The constructor fixes the font name, body and size slots at 0x1f to 0x21 for
 * the inherited font accessors. Boolean getters call GetBoolAttribute with an attribute index and
 * a sub-index. The sub-index is -1 for plain attributes; for annotation attribute 0x15 it is 0, 1
 * or 2 for top, center and bottom. Direct getters fall back to 0, or -1 for the data field index
 * and -2 for alignment, when unattached. Setters go through the inherited setAnnotationAt and
 * setNotched.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public unsafe partial class NeAutoGridAndLineBase : NeAutoScalePartBase
    {
        private protected NeAutoGridAndLineBase()
        {
            base.myAttrIndexFontName = 0x1f;
            base.myAttrIndexFontBody = 0x20;
            base.myAttrIndexFontSize = 0x21;
        }

        internal int GetAdjustToReferenceDate()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x11, -1);
            }
            return 0;
        }

        internal int GetAnnotationAtTop()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Top, center and bottom read sub-indexes 0, 1 and 2, and the matching setters
                // pass the same numbers to setAnnotationAt.
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x15, 0);
            }
            return 0;
        }

        internal void SetAnnotationAtTop(int newValue)
        {
            this.setAnnotationAt(0, newValue);
        }

        internal int GetAnnotationAtCenter()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x15, 1);
            }
            return 0;
        }

        internal void SetAnnotationAtCenter(int newValue)
        {
            this.setAnnotationAt(1, newValue);
        }

        internal int GetAnnotationAtBottom()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x15, 2);
            }
            return 0;
        }

        internal void SetAnnotationAtBottom(int newValue)
        {
            this.setAnnotationAt(2, newValue);
        }

        internal char* GetFormatName()
        {
            return this.getRefElementName(0x23, -1, -1);
        }

        internal short GetHorAlignment()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // The measure minus 0x15 falls into three groups: 0, 3 and 6 give -3; 1, 4 and 7
                // give -1; 2, 5 and 8 give -2. Example: a measure of 0x19 gives 4 and so -1.
                // Measures outside 0x15 to 0x1d give -2.
                switch ((Module1.GetMeasureAttribute((DyAttribute*) this.myElement, 20, 0x1a) - 0x15))
                {
                    case 0:
                    case 3:
                    case 6:
                        return -3;

                    case 1:
                    case 4:
                    case 7:
                        return -1;

                    case 2:
                    case 5:
                    case 8:
                        return -2;
                }
            }
            return -2;
        }

        internal int GetIdentifiable()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x25, -1);
            }
            return 0;
        }

        internal short GetLabelPosition()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return (short) Module1.GetMeasureAttribute((DyAttribute*) this.myElement, 0x23, 0);
            }
            return 0;
        }

        internal int GetNotched()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // The notched flags use attribute 0x17 here, 0x16 for start and 0x18 for end, in
                // both the getters and the setNotched calls.
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x17, -1);
            }
            return 0;
        }

        internal void SetNotched(int newValue)
        {
            this.setNotched(0x17, newValue);
        }

        internal short GetPriority()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Priority is an int attribute read with 0 as the last argument, while most other
                // reads here pass -1.
                return (short) Module1.GetIntAttribute((DyAttribute*) this.myElement, 0xe, 0);
            }
            return 0;
        }

        internal int GetStartNotched()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x16, -1);
            }
            return 0;
        }

        internal int GetEndNotched()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x18, -1);
            }
            return 0;
        }

        internal int GetTurningAnnotationEnabled()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x13, -1);
            }
            return 0;
        }

        internal int GetUseReferenceDate()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 15, -1);
            }
            return 0;
        }

        internal int GetVisible()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0xb, -1);
            }
            return 0;
        }

        internal char* GetVisibleMapName()
        {
            // Uses the two-argument getRefElementName with 7 and 13, whereas GetFormatName uses
            // the three-argument form with slot 0x23.
            return this.getRefElementName(7, 13);
        }

        internal int GetVisibleDataFieldIndex()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // The visible data field lives in attribute 12; -1 means unattached.
                return this.getDataFieldIndex(12);
            }
            return -1;
        }

        internal uint GetFontColor()
        {
            // Font color sits in slot 0x22, next to the font slots set in the constructor.
            return this.getColor(0x22, -1);
        }

        internal void SetEndNotched(int newValue)
        {
            this.setNotched(0x18, newValue);
        }

        internal void SetStartNotched(int newValue)
        {
            this.setNotched(0x16, newValue);
        }

        private int getAnnotationAt(int annotIndex)
        {
            // Same read as the three annotation getters, with the sub-index as a parameter.
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0x15, annotIndex);
            }
            return 0;
        }

        private int getNotched(int attrIndex)
        {
            // Same read as the three notched getters, with the attribute index as a parameter.
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, attrIndex, -1);
            }
            return 0;
        }
    }
}
