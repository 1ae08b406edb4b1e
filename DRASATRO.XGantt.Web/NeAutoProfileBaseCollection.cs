/*
 * Base for element collections held by one calendar and filtered by a profile type: initialize
 * binds the calendar, then selects elements of myProfileType, so derived constructors set that
 * field first. The element handler comes from the calendar itself.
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
	public class NeAutoProfileBaseCollection : NeAutoElementBaseCollection
	{
		protected int myProfileType;

		protected unsafe DyCalendar* myDyCalendar;

		private protected unsafe NeAutoProfileBaseCollection()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				// Both start empty: no calendar until initialize, and -1 as profile type until a
				// derived class sets one.
				myDyCalendar = null;
				myProfileType = -1;
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					gje();
				}
			}
		}

		internal unsafe void initialize(CObject* oleControl, DyChart* dyChart, DyCalendar* dyCalendar)
		{
			myDyCalendar = dyCalendar;
			myOrigHolderElement = (NeBAListItemObject*)dyCalendar;
			base.initialize(oleControl, dyChart);
			// Runs last, once the calendar and holder element are stored and the base is set up.
			selectElements(myProfileType);
		}

		private protected unsafe override void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType)
		{
			// When myDyChart is set, the handler comes from byte offset 712 of the calendar and
			// the type is 37; otherwise both outputs keep the values they had.
			if (myDyChart != null)
			{
				*elementHandler = *(DyHandler**)((byte*)myDyCalendar + 712);
				*elementType = 37;
			}
		}

		private protected override int getDefaultElementSubType()
		{
			return myProfileType;
		}

		private protected int getProfileType()
		{
			return myProfileType;
		}

		private protected void setProfileType(int type)
		{
			myProfileType = type;
		}

		protected void DisposeAutoProfileBaseCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
