/*
 * Shared base for calendar and profile automation objects: it wraps the native element in a new
 * interval collection returned through GetIDispatch, and reads the element's type straight from
 * native memory.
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
	public class NeAutoCalendarAndProfileBase : NeAutoElementBase
	{
		private protected NeAutoCalendarAndProfileBase()
		{
		}

		private protected unsafe object GetIntervalCollection()
		{
			NeAutoIntervalCollection neAutoIntervalCollection = new VcIntervalCollection();
			neAutoIntervalCollection.initialize(getOleControl(), myDyChart, (DyCalendarAndProfileBase*)(void*)myElement);
			return neAutoIntervalCollection.GetIDispatch(0);
		}

		private protected unsafe short GetType()
		{
			if (myElementHandler != null && myElement != null)
			{
				// The type is the int at byte offset 48 of the element, cut to short; without a
				// handler or element the result is -1.
				return (short)(*(int*)((byte*)myElement + 48));
			}
			return -1;
		}

		private protected virtual int isElementSubTypeAllowed(int newValue)
		{
			// Every value passes here; NeAutoCalendar narrows this to 139 and 12.
			return 1;
		}

		protected void DisposeAutoCalendarAndProfileBase()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
