/*
 * Supplies design-time behaviour for a VcGantt control. It offers one designer verb that opens the
 * control's property pages, and it wraps the base design-time HTML in H1 tags. When the pages
 * report a change, it marks the underlying OLE control as modified and raises a component-changed
 * notification so the designer redraws.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

using System.Runtime.InteropServices;

namespace DRASATRO.XGantt.Web {
    public sealed class VcControlDesigner : ControlDesigner {

        private DesignerVerbCollection m_Verbs;

        public VcControlDesigner() {
            m_Verbs = null;
        }

        public sealed override DesignerVerbCollection Verbs {
            get {
                // Builds the verb collection on first access and then returns the same instance on
                // later calls.
                if (m_Verbs == null) {
                    m_Verbs = new DesignerVerbCollection();
                    m_Verbs.Add(new DesignerVerb("DRASATRO Property Pages", new System.EventHandler(OnEditComponent)));
                }
                return m_Verbs;
            }
        }

        public sealed override bool DesignTimeHtmlRequiresLoadComplete  {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return true;
            }
        }

        public sealed override string GetDesignTimeHtml() {
            string baseHtml = base.GetDesignTimeHtml();
            return "<H1> " + baseHtml + "</H1>";
        }

        private unsafe void OnEditComponent(object sender, System.EventArgs e) {
            bool b = true;
            object control = Component;
            if (control != null)
            {
                VcGantt theControl = control as VcGantt;
                // Acts only when the property pages return true; in that case the OLE control is
                // flagged as modified.
                if (theControl.showPropertyPages() == b) {
                    GlobalFunctions.SetModified(theControl.getOleControl(), b);
                    // Refresh the HTML rendering of the control.
                    RaiseComponentChanged(null, null, null);
                }
            }
        }
    }
}
