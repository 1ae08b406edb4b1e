/*
 * Wraps a native interval element for automation. Each accessor reinterprets the bound element as
 * a DyInterval, and the numeric getters return 0 when none is bound; otherwise they read or write
 * numbered engine attributes through Module1. Most getters check the element subtype and refresh
 * the interval before reading. Setters compare with the current value and call
 * SetIntervalAttribute only when it differs, in a define context that separates month fields from
 * weekday fields. The same attribute numbers carry different fields under different subtypes, so
 * the subtype check selects their meaning.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoInterval : NeAutoAttributeEx
	{
		internal NeAutoInterval()
		{
			bool flag = false;
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
		private void Destruct()
		{
		}
		/// <summary>
		/// Day in the end month reads integer attribute 13 under subtype 2. The start counterpart
		/// uses 11, which weekday subtype 3 reads as the end weekday.
		/// </summary>
		internal short GetDayInEndMonth()
		{
			this.checkElementSubType(2, -1);
			return this.getDayInMonth(13);
		}
		internal void SetDayInEndMonth(short newValue)
		{
			this.checkElementSubType(2, -1);
			this.setDayInMonth(newValue, 13);
		}
		internal short GetDayInStartMonth()
		{
			this.checkElementSubType(2, -1);
			return this.getDayInMonth(11);
		}
		internal void SetDayInStartMonth(short newValue)
		{
			this.checkElementSubType(2, -1);
			this.setDayInMonth(newValue, 11);
		}
		/// <summary>
		/// RefreshInterval is called on the interval before each attribute read. Without an interval the
		/// duration reads as 0.
		/// </summary>
		internal unsafe int GetDuration()
		{
			this.checkElementSubType(5, -1);
			DyInterval* dyInterval = this.getDyInterval();
			int result;
			if (dyInterval != null)
			{
				Module1.RefreshInterval(dyInterval);
				result = Module1.GetIntAttribute((DyAttribute*)dyInterval, 10, 0);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Month fields (subtype 2) and weekday fields (subtype 3) share attributes 10 and 11, and
		/// end month uses 12. Month setters define in the interval context and weekday setters in
		/// the interval work-info context.
		/// </summary>
		internal short GetEndMonth()
		{
			this.checkElementSubType(2, -1);
			return this.getDayOrMonth(12);
		}
		internal void SetEndMonth(short newValue)
		{
			this.checkElementSubType(2, -1);
			this.setDayOrMonth(newValue, 12, VCDefineContext.vcDefineContextInterval);
		}
		internal short GetEndWeekday()
		{
			this.checkElementSubType(3, -1);
			return this.getDayOrMonth(11);
		}
		internal void SetEndWeekday(short newValue)
		{
			this.checkElementSubType(3, -1);
			this.setDayOrMonth(newValue, 11, VCDefineContext.vcDefineContextIntervalWorkInfo);
		}
		/// <summary>
		/// No subtype check here; the name is looked up through getRefElementName with the fixed
		/// arguments 7 and 37.
		/// </summary>
		internal unsafe char* GetProfileName()
		{
			return this.getRefElementName(7, 37, -1);
		}
		internal short GetStartMonth()
		{
			this.checkElementSubType(2, -1);
			return this.getDayOrMonth(10);
		}
		internal void SetStartMonth(short newValue)
		{
			this.checkElementSubType(2, -1);
			this.setDayOrMonth(newValue, 10, VCDefineContext.vcDefineContextInterval);
		}
		internal short GetStartWeekday()
		{
			this.checkElementSubType(3, -1);
			return this.getDayOrMonth(10);
		}
		internal void SetStartWeekday(short newValue)
		{
			this.checkElementSubType(3, -1);
			this.setDayOrMonth(newValue, 10, VCDefineContext.vcDefineContextIntervalWorkInfo);
		}
		/// <summary>
		/// Uses subtype 5 like GetDuration, but reads attribute 11 as a measure value and narrows
		/// it to short.
		/// </summary>
		internal unsafe short GetTimeUnit()
		{
			this.checkElementSubType(5, -1);
			DyInterval* dyInterval = this.getDyInterval();
			short result;
			if (dyInterval != null)
			{
				Module1.RefreshInterval(dyInterval);
				result = (short)Module1.GetMeasureAttribute((DyAttribute*)dyInterval, 11, 0);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Runs for every subtype and reads attribute 2 without first calling RefreshInterval.
		/// </summary>
		internal unsafe int GetUseHighlight()
		{
			DyInterval* dyInterval = this.getDyInterval();
			int result;
			if (dyInterval != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyInterval, 2, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Reads through GetMeasureAttribute and narrows to short. Without an interval it returns 0.
		/// </summary>
		internal unsafe short getDayOrMonth(int attrIndex)
		{
			DyInterval* dyInterval = this.getDyInterval();
			int result;
			if (dyInterval != null)
			{
				Module1.RefreshInterval(dyInterval);
				result = (short)Module1.GetMeasureAttribute((DyAttribute*)dyInterval, attrIndex, 0);
			}
			else
			{
				result = 0;
			}
			return (short)result;
		}
		/// <summary>
		/// Reads through GetIntAttribute; the int result is cut to short, so values outside the short range do
		/// not survive.
		/// </summary>
		internal unsafe short getDayInMonth(int attrIndex)
		{
			DyInterval* dyInterval = this.getDyInterval();
			int result;
			if (dyInterval != null)
			{
				Module1.RefreshInterval(dyInterval);
				result = Module1.GetIntAttribute((DyAttribute*)dyInterval, attrIndex, 0);
			}
			else
			{
				result = 0;
			}
			return (short)result;
		}
		/// <summary>
		/// The engine defines the interval anew in the given context; an unchanged value is not
		/// written.
		/// </summary>
		internal unsafe void setDayOrMonth(short newValue, int attrIndex, VCDefineContext context)
		{
			DyInterval* dyInterval = this.getDyInterval();
			// The comparison re-reads through getDayOrMonth, which refreshes the interval first,
			// so the check sees the engine's current value.
			if (dyInterval != null && newValue != this.getDayOrMonth(attrIndex))
			{
				Module1.SetIntervalAttribute(dyInterval, attrIndex, newValue, context);
			}
		}
		/// <summary>
		/// Always defines in the interval context; for example, writing 15 when getDayInMonth
		/// already returns 15 makes no engine call.
		/// </summary>
		internal unsafe void setDayInMonth(short newValue, int attrIndex)
		{
			DyInterval* dyInterval = this.getDyInterval();
			if (dyInterval != null && newValue != this.getDayInMonth(attrIndex))
			{
				Module1.SetIntervalAttribute(dyInterval, attrIndex, newValue, VCDefineContext.vcDefineContextInterval);
			}
		}
		/// <summary>
		/// Reinterprets the bound element pointer; every caller tests the result for null and falls
		/// back to a default.
		/// </summary>
		internal unsafe DyInterval* getDyInterval()
		{
			return (DyInterval*)this.myElement;
		}
	}
}
