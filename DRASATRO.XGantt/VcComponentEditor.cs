/*
 * Serves as the component editor that opens VcGantt property pages and hands their result back to
 * the host as the edit outcome.
 */
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRASATRO.XGantt
{
	// Component editor
	public sealed class VcComponentEditor : WindowsFormsComponentEditor
	{
		// Constructor
		public VcComponentEditor()
		{
		}

		// Show a host designer for property pages
		public sealed override bool EditComponent(ITypeDescriptorContext context, object component, IWin32Window owner)
		{
			// Stays false for a null component, which the host reads as no change.
			bool Result = false;

			if(component != null)
				Result = (component as VcGantt).showPropertyPages();

			return Result;
		}
	}
}
