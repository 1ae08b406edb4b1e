/*
 * Automation objects for calendars, their profiles and their workday and workweek collections,
 * plus an enumerator over a fixed object array. A calendar hands out each collection by creating
 * it, binding it to the control, the chart and its own element, and returning its IDispatch; the
 * collection's base initialize then selects elements of its profile type, 4 for workdays, 3 for
 * workweeks, -1 for profiles. Each collection's createAutomationObject builds the matching
 * wrapper. The calendar's date methods convert double dates with ezd, call the calendar handler,
 * and convert results back with fat.
 */
using System;
using System.Collections;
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
	/// <summary>
	/// Automation wrapper for one calendar profile. The constructor turns on automation and the
	/// type library, and runs DisposeAutoProfileBase only if one of those steps throws.
	/// </summary>
	public class NeAutoProfile : NeAutoProfileBase
	{
		/// <summary>
		/// The flag is set only after both calls return. So DisposeAutoProfileBase runs only on failure, and the
		/// exception still reaches the caller.
		/// </summary>
		private protected NeAutoProfile()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					DisposeAutoProfileBase();
				}
			}
		}

		protected void DisposeAutoProfile()
		{
			// SuppressFinalize runs before the reflective Finalize call so the collector does not
			// finalize this object a second time.
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	/// <summary>
	/// Sealed profile wrapper with an internal constructor;
	/// NeAutoProfileCollection.createAutomationObject is where the shown code creates it.
	/// </summary>
	public sealed class VcCalendarProfile : NeAutoProfile
	{
		internal VcCalendarProfile()
		{
		}

		public void DisposeCalendarProfile()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public class NeAutoCalendar : NeAutoProfileBase
	{
		private protected NeAutoCalendar()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					// A throw from EnableAutomation or EnableTypeLib runs DisposeAutoProfileBase
					// and then propagates.
					DisposeAutoProfileBase();
				}
			}
		}

		private protected unsafe object GetWorkdayCollection()
		{
			// checkElementSubType(139, -1) guards the workday and workweek collections and the
			// date methods; GetProfileCollection has no such check.
			checkElementSubType(139, -1);
			NeAutoWorkdayCollection neAutoWorkdayCollection = new VcWorkdayCollection();
			// The collection stores this calendar element and selects elements of profile type 4
			// during initialize, so the returned IDispatch is ready to use.
			neAutoWorkdayCollection.initialize(getOleControl(), myDyChart, (DyCalendar*)(void*)myElement);
			return neAutoWorkdayCollection.GetIDispatch(0);
		}

		private protected unsafe object GetWorkweekCollection()
		{
			checkElementSubType(139, -1);
			NeAutoWorkweekCollection neAutoWorkweekCollection = new VcWorkweekCollection();
			neAutoWorkweekCollection.initialize(getOleControl(), myDyChart, (DyCalendar*)(void*)myElement);
			return neAutoWorkweekCollection.GetIDispatch(0);
		}

		private protected unsafe object GetProfileCollection()
		{
			NeAutoProfileCollection neAutoProfileCollection = new VcCalendarProfileCollection();
			// NeAutoProfileCollection leaves myProfileType at -1, so initialize selects with -1,
			// and getDefaultElementSubType falls back to 4.
			neAutoProfileCollection.initialize(getOleControl(), myDyChart, (DyCalendar*)(void*)myElement);
			return neAutoProfileCollection.GetIDispatch(0);
		}

		private protected unsafe int IsWorktime(double date)
		{
			checkElementSubType(139, -1);
			int num = 1;
			// With no handler, no element or a date of 0.0 the handler is not asked and the answer
			// is 1.
			if (myElementHandler != null && myElement != null && date != 0.0)
			{
				// Byte offset 76 of the chart is the same slot NeAutoScheduler reads as the
				// multi-project pointer; here it is read as an int, and ezd gets it plus 224, or 0
				// when the slot is 0.
				int num2 = *(int*)((byte*)(void*)myDyChart + 76);
				nint num3;
				if (num2 != 0)
				{
					num3 = num2 + 224;
				}
				else
				{
					num3 = 0;
				}
				// ezd turns the double date into the uint form that fss takes.
				uint num4 = Module1.ezd(getDyClient(), (int)num3, date);
				num = Module1.fss((DyCalendarHandler*)(void*)myElementHandler, (DyCalendar*)(void*)myElement, num4);
			}
			return num;
		}

		private protected unsafe double AddDuration(double date, int duration)
		{
			checkElementSubType(139, -1);
			// Returns 0.0 without a handler or element, or when date is 0.0.
			if (myElementHandler != null && myElement != null && date != 0.0)
			{
				int num = *(int*)((byte*)(void*)myDyChart + 76);
				nint num2;
				if (num != 0)
				{
					num2 = num + 224;
				}
				else
				{
					num2 = 0;
				}
				uint num3 = Module1.ezd(getDyClient(), (int)num2, date);
				// fsr moves the converted date by duration; the chart slot is then read again for
				// fat, which turns the uint back into a double.
				num3 = Module1.fsr((DyCalendarHandler*)(void*)myElementHandler, (DyCalendar*)(void*)myElement, num3, duration);
				int num4 = *(int*)((byte*)(void*)myDyChart + 76);
				nint num5;
				if (num4 != 0)
				{
					num5 = num4 + 224;
				}
				else
				{
					num5 = 0;
				}
				return Module1.fat(getDyClient(), (int)num5, num3);
			}
			return 0.0;
		}

		private protected unsafe int CalcDuration(double fromDate, double toDate)
		{
			checkElementSubType(139, -1);
			int result = 0;
			// Either date being 0.0 gives 0 without calling fsq; otherwise both dates are
			// converted separately before fsq receives them.
			if (myElementHandler != null && myElement != null && fromDate != 0.0 && toDate != 0.0)
			{
				nint num2;
				int num6;
				int num = *(int*)((byte*)(void*)myDyChart + 76);
				if (num != 0)
				{
					num2 = num + 224;
				}
				else
				{
					num2 = 0;
				}
				uint num3 = Module1.ezd(getDyClient(), (int)num2, fromDate);
				int num4 = *(int*)((byte*)(void*)myDyChart + 76);
				if (num4 != 0)
				{
					num6 = num4 + 224;
				}
				else
				{
					num6 = 0;
				}
				uint num5 = Module1.ezd(getDyClient(), num6, toDate);
				result = Module1.fsq((DyCalendarHandler*)(void*)myElementHandler, (DyCalendar*)(void*)myElement, num3, num5);
			}
			return result;
		}

		private protected double GetNextIntervalBorder(double date)
		{
			// The four border methods differ only in the code passed to getIntervalBorderAsDATE:
			// 1478, 1479, 4 and 5.
			return getIntervalBorderAsDATE(date, 1478);
		}

		private protected double GetPreviousIntervalBorder(double date)
		{
			return getIntervalBorderAsDATE(date, 1479);
		}

		private protected double GetStartOfNextWorktime(double date)
		{
			return getIntervalBorderAsDATE(date, 4);
		}

		private protected double GetEndOfPreviousWorktime(double date)
		{
			return getIntervalBorderAsDATE(date, 5);
		}

		private protected unsafe int GetSecondsPerWorkday()
		{
			checkElementSubType(139, -1);
			if (myElementHandler != null)
			{
				NeBAListItemObject* ptr = myElement;
				if (ptr != null)
				{
					// The value is stored as text at byte offset 52 of the element; eto reads it
					// and _wtoi parses it to an int.
					return Module1._wtoi(Module1.eto((ATL.cv*)((nint)ptr + 52)));
				}
			}
			return 0;
		}

		private protected unsafe void SetSecondsPerWorkday(int newValue)
		{
			checkElementSubType(139, -1);
			if (myElementHandler != null && myElement != null)
			{
				// Allowed range is 1 to 86400 inclusive; 0 or 86401, for example, goes to
				// ThrowAutomationException with VcOutOfRangeException and 18225.
				if (newValue < 1 || newValue > 86400)
				{
					Module1.ThrowAutomationException(typeof(VcOutOfRangeException), 18225);
				}
				// An unchanged value writes nothing: setting 28800 when GetSecondsPerWorkday
				// already returns 28800 skips cgc and fsl.
				if (newValue != GetSecondsPerWorkday())
				{
					Module1.cgc((DyAttribute*)(void*)myElement, 0, newValue);
					// After cgc writes attribute 0, fsl also receives the value, but only when the
					// int at byte offset 700 of the element is nonzero.
					int num = *(int*)((byte*)(void*)myElement + 700);
					if (num != 0)
					{
						Module1.fsl(num, newValue);
					}
				}
			}
		}

		private protected override int isElementSubTypeAllowed(int newValue)
		{
			int result = 0;
			// Only sub types 139 and 12 are allowed; the base version allows any.
			if (newValue == 139 || newValue == 12)
			{
				result = 1;
			}
			return result;
		}

		protected void DisposeAutoCalendar()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public sealed class VcCalendar : NeAutoCalendar
	{
		internal VcCalendar()
		{
		}

		public void DisposeCalendar()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public class NeAutoProfileCollection : NeAutoProfileBaseCollection
	{
		private protected NeAutoProfileCollection()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					DisposeAutoProfileBaseCollection();
				}
			}
		}

		private protected int SelectElements(short selectionType)
		{
			// The base selection runs before myProfileType changes; afterwards
			// getDefaultElementSubType returns selectionType, e.g. 3 after SelectElements(3).
			int result = base.SelectElements(selectionType);
			myProfileType = selectionType;
			return result;
		}

		private protected unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			// The element pointer does not pick the type: each call returns a new
			// VcCalendarProfile.
			return new VcCalendarProfile();
		}

		private protected override int getDefaultElementSubType()
		{
			int defaultElementSubType = base.getDefaultElementSubType();
			// Any value of -1 or below becomes 4, so a collection with the default -1 uses 4,
			// while one selected with 3 keeps 3.
			if (defaultElementSubType <= -1)
			{
				defaultElementSubType = 4;
			}
			return defaultElementSubType;
		}

		protected void DisposeAutoProfileCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public sealed class VcCalendarProfileCollection : NeAutoProfileCollection
	{
		internal VcCalendarProfileCollection()
		{
		}

		public void DisposeCalendarProfileCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public class NeAutoWorkdayCollection : NeAutoProfileBaseCollection
	{
		private protected NeAutoWorkdayCollection()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				// Set inside the constructor, before any initialize call, so the base initialize
				// selects profile type 4.
				myProfileType = 4;
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					DisposeAutoProfileBaseCollection();
				}
			}
		}

		private protected unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcWorkday();
		}

		protected void DisposeAutoWorkdayCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public sealed class VcWorkdayCollection : NeAutoWorkdayCollection
	{
		internal VcWorkdayCollection()
		{
		}

		public void DisposeWorkdayCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public class NeAutoWorkweekCollection : NeAutoProfileBaseCollection
	{
		private protected NeAutoWorkweekCollection()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				// Profile type 3 is in place before initialize, which selects with it.
				myProfileType = 3;
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					DisposeAutoProfileBaseCollection();
				}
			}
		}

		private protected unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcWorkweek();
		}

		protected void DisposeAutoWorkweekCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	public sealed class VcWorkweekCollection : NeAutoWorkweekCollection
	{
		internal VcWorkweekCollection()
		{
		}

		public void DisposeWorkweekCollection()
		{
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}


namespace DRASATRO.XGantt.Web
{
	/// <summary>
	/// Enumerator over one object array, with the position starting before the first item at -1;
	/// GetEnumerator returns the same instance.
	/// </summary>
	internal class NeAutoEnumVariant : IEnumerator
	{
		private int m_nIndex;

		private int m_nCount;

		private Array m_pContents;

		public void initialize(int count)
		{
			// Allocates count null slots; addItem then fills indexes 0 to count-1.
			m_pContents = Array.CreateInstance(typeof(object), count);
		}

		public unsafe void addItem(ushort* @object, int index, int dispatchEnum)
		{
		}

		public void addItem(object @object, int index, int dispatchEnum)
		{
			// index must fall inside the current array; Array.SetValue throws outside it.
			m_pContents.SetValue(@object, index);
		}

		public void clear()
		{
			// Slots become null but the length stays, and the position goes back before the first
			// item.
			Array.Clear(m_pContents, 0, m_pContents.Length);
			m_nIndex = -1;
		}

		public NeAutoEnumVariant()
		{
			m_nIndex = -1;
		}

		public void SetContents(Array ObjectsArray, int nCount)
		{
			// Keeps a reference to the caller's array, so later changes to that array show through
			// this enumerator.
			m_pContents = ObjectsArray;
		}

		public IEnumerator GetEnumerator()
		{
			// Returns this instance, so all callers share one position; Reset or clear restarts
			// it.
			return this;
		}

		public virtual bool MoveNext()
		{
			// Pre-increment: with three items MoveNext returns true for indexes 0, 1 and 2 and
			// false once the index reaches 3.
			return ++m_nIndex < m_pContents.Length;
		}

		public virtual void Reset()
		{
			m_nIndex = -1;
		}

		public virtual object Current
		{
			get
			{
				// Reading Current before the first MoveNext (index -1) or past the end throws
				// IndexOutOfRangeException, which is rethrown as InvalidOperationException, the
				// exception IEnumerator callers expect.
				try
				{
					return m_pContents.GetValue(m_nIndex);
				}
				catch (IndexOutOfRangeException ex)
				{
					throw new InvalidOperationException(ex.Message, ex);
				}
			}
		}

		public NeAutoEnumVariant getInterface()
		{
			if (m_pContents == null)
			{
				// A null array becomes empty so Length can be read; MoveNext then returns false at
				// once.
				m_pContents = Array.CreateInstance(typeof(object), 0);
			}
			return this;
		}
	}
}
