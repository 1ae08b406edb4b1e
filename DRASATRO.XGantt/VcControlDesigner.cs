/*
 * Adds one designer verb to the VcGantt control's design-time menu that opens its property pages
 * and, when they report a change, raises a component-changed notification so the design host
 * learns of the edit.
 */
using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace DRASATRO.XGantt
{
	// Control designer
	public sealed class VcControlDesigner : ControlDesigner
	{
		/// <summary>
		/// Built on the first read of Verbs and reused afterwards.
		/// </summary>
		private DesignerVerbCollection m_Verbs;

		// Constructor
		public VcControlDesigner()
			: base()
		{
			m_Verbs = null;
		}

		// Add own verbs
		public override DesignerVerbCollection Verbs
		{
			get
			{
				if(m_Verbs == null)
				{
					m_Verbs = new DesignerVerbCollection();

					m_Verbs.Add(new DesignerVerb("DRASATRO Property Pages", new EventHandler(OnEditComponent)));
				}
				return m_Verbs;
			}
		}

		// Property page dialog
		private void OnEditComponent(object sender, EventArgs e)
		{
			// Passing null for the member and both values signals a change to the whole component
			// rather than to one property.
			Control control = Control;

			// Object "Changed" (is true) -> show dialog
			if(control != null && (control as VcGantt).showPropertyPages() == true)
				RaiseComponentChanged(null, null, null);
		}
	}
}
