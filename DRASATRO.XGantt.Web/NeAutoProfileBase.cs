/*
 * Adds no behavior to NeAutoCalendarAndProfileBase beyond a dispose step; NeAutoProfile and
 * NeAutoCalendar both derive from it and call that step when their constructors fail.
 */
using System;
using Microsoft.VisualC;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DRASATRO.XGantt.Web
{
	public class NeAutoProfileBase : NeAutoCalendarAndProfileBase
	{
		private protected NeAutoProfileBase()
		{
		}

		protected void DisposeAutoProfileBase()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
