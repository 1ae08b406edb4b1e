/*
 * Date line automation object whose getters read element attributes through Module1 and return
 * fallbacks when no element or handler is attached. The date field index is attribute 3.
 * GetHasFixDate reports 1 exactly when that index is negative, which includes the unattached case.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public unsafe class NeAutoDateLine : NeAutoGridAndLineBase
    {
        private protected NeAutoDateLine()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }

        private protected int GetMoveable()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetBoolAttribute((DyAttribute*) this.myElement, 0, -1);
            }
            return 0;
        }

        private protected int GetDateDataFieldIndex()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                return Module1.GetIntAttribute((DyAttribute*) this.myElement, 3, -1);
            }
            return -1;
        }

        private protected int GetHasFixDate()
        {
            if ((this.myElementHandler != null) && (this.myElement != null))
            {
                // Example: index 2 gives 0, while -1 gives 1.
                if (Module1.GetIntAttribute((DyAttribute*) this.myElement, 3, -1) < 0)
                {
                    return 1;
                }
                return 0;
            }
            return 1;
        }

        private protected void SetMoveable(int bNewValue)
        {
            // Writes only when the new value differs from GetMoveable, so an equal value causes no
            // SetBoolAttribute call.
            if (((this.myElementHandler != null) && (this.myElement != null)) && (bNewValue != this.GetMoveable()))
            {
                Module1.SetBoolAttribute((DyAttribute*) this.myElement, 0, bNewValue, 0, -1);
            }
        }
    }
}
