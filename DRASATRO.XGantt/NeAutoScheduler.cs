/*
 * Automation wrapper for scheduling. It starts project scheduling and reads or writes the schedule
 * start, end and automatic-scheduling setting on the control. It also maps each scheduling value,
 * such as early and late dates, floats and durations, to a data field index. Every member first
 * fetches the schedule data pointer from the inherited data, and when that pointer is null it
 * returns 0, 0.0 or -1 or does nothing. All field index accessors go through getFieldIndex and
 * setFieldIndex and differ only in the entry they pass.
 */
namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoScheduler : global::
	DRASATRO.XGantt.NeAutoData
{
	internal unsafe NeAutoScheduler()
	{
		bool flag = false;
		try
		{
			EnableAutomation();
			EnableTypeLib();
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

	private void releaseResources()
	{
	}

	/// <summary>
	/// Casts the inherited myData pointer; the other members treat a null result as having no
	/// schedule data.
	/// </summary>
	internal unsafe DyScheduleData* getDyScheduleData()
	{
		return (DyScheduleData*)myData;
	}

	/// <summary>
	/// The schedule data only decides whether the call is made: the two dates go to the control,
	/// and 0 comes back when there is no schedule data.
	/// </summary>
	internal unsafe int ScheduleProject(double startDate, double endDate)
	{
		if (getDyScheduleData() != null)
		{
			return Module1.ScheduleProject((ActXBaseControl*)myOleControl, startDate, endDate);
		}
		return 0;
	}

	/// <summary>
	/// As with the end date and automatic scheduling, the value is read from and written to the
	/// control, and the schedule data pointer only decides whether the call happens.
	/// </summary>
	internal unsafe double GetScheduleStart()
	{
		if (getDyScheduleData() != null)
		{
			return Module1.GetScheduleStart((ActXBaseControl*)myOleControl);
		}
		return 0.0;
	}

	internal unsafe void SetScheduleStart(double newValue)
	{
		if (getDyScheduleData() != null)
		{
			Module1.SetScheduleStart((ActXBaseControl*)myOleControl, newValue);
		}
	}

	internal unsafe double GetScheduleEnd()
	{
		if (getDyScheduleData() != null)
		{
			return Module1.GetScheduleEnd((ActXBaseControl*)myOleControl);
		}
		return 0.0;
	}

	internal unsafe void SetScheduleEnd(double newValue)
	{
		if (getDyScheduleData() != null)
		{
			Module1.SetScheduleEnd((ActXBaseControl*)myOleControl, newValue);
		}
	}

	internal unsafe int GetAutomaticScheduling()
	{
		if (getDyScheduleData() != null)
		{
			return Module1.GetAutomaticScheduling((ActXBaseControl*)myOleControl);
		}
		return 0;
	}

	internal unsafe void SetAutomaticScheduling(int newValue)
	{
		if (getDyScheduleData() != null)
		{
			Module1.SetAutomaticScheduling((ActXBaseControl*)myOleControl, newValue);
		}
	}

	/// <summary>
	/// Each Get/Set pair from here on forwards one schedule entry to getFieldIndex or
	/// setFieldIndex, so a new mapped value needs only a new pair with its entry.
	/// </summary>
	internal int GetActualEndDateDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_ACTUAL_END_DATE);
	}

	internal void SetActualEndDateDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_ACTUAL_END_DATE, newValue);
	}

	internal int GetActualStartDateDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_ACTUAL_START_DATE);
	}

	internal void SetActualStartDateDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_ACTUAL_START_DATE, newValue);
	}

	internal int GetDurationDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_DURATION);
	}

	internal void SetDurationDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_DURATION, newValue);
	}

	internal int GetEarlyEndDateDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_EARLY_END_DATE);
	}

	internal void SetEarlyEndDateDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_EARLY_END_DATE, newValue);
	}

	internal int GetEarlyStartDateDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_EARLY_START_DATE);
	}

	internal void SetEarlyStartDateDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_EARLY_START_DATE, newValue);
	}

	internal int GetFreeFloatDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_FREE_FLOAT);
	}

	internal void SetFreeFloatDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_FREE_FLOAT, newValue);
	}

	internal int GetLateEndDateDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_LATE_END_DATE);
	}

	internal void SetLateEndDateDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_LATE_END_DATE, newValue);
	}

	internal int GetLateStartDateDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_LATE_START_DATE);
	}

	internal void SetLateStartDateDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_LATE_START_DATE, newValue);
	}

	internal int GetLinkDurationDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_LINK_DURATION);
	}

	internal void SetLinkDurationDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_LINK_DURATION, newValue);
	}

	internal int GetEndDateNotLaterThanDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_NOT_LATER_THAN_TIME);
	}

	internal void SetEndDateNotLaterThanDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_NOT_LATER_THAN_TIME, newValue);
	}

	internal int GetStartDateNotEarlierThanDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_NOT_EARLIER_THAN_TIME);
	}

	internal void SetStartDateNotEarlierThanDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_NOT_EARLIER_THAN_TIME, newValue);
	}

	internal int GetTotalFloatDataFieldIndex()
	{
		return getFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_TOTAL_FLOAT);
	}

	internal void SetTotalFloatDataFieldIndex(int newValue)
	{
		setFieldIndex(DyScheduleData.scheduleEntryEnum.SCHEDULE_TOTAL_FLOAT, newValue);
	}

	/// <summary>
	/// Returns -1 when there is no schedule data; otherwise it returns the index stored for the
	/// entry.
	/// </summary>
	internal unsafe int getFieldIndex(DyScheduleData.scheduleEntryEnum entry)
	{
		DyScheduleData* ptr = getDyScheduleData();
		if (ptr != null)
		{
			return Module1.GetScheduleEntryDataField(ptr, entry);
		}
		return -1;
	}

	/// <summary>
	/// The control is prepared for the mapping change before the schedule data is checked, so this
	/// preparation happens even when nothing is written afterwards.
	/// </summary>
	internal unsafe void setFieldIndex(DyScheduleData.scheduleEntryEnum entry, int dataFieldIndex)
	{
		DyScheduleData* ptr;
		CFrameWnd* ptr2 = myOleControl;
		if (ptr2 != null)
		{
			Module1.PrepareDataFieldMappingChange((ActXBaseControl*)ptr2);
		}
		ptr = getDyScheduleData();
		if (ptr != null)
		{
			// Validation runs before the comparison, so an unchanged index is still validated. The
			// write happens only when the index differs: setting 5 on an entry already mapped to 5
			// leaves the mapping alone.
			Module1.ValidateDataFieldIndex((ActXBaseControl*)myOleControl, dataFieldIndex, 1, -1);
			if (dataFieldIndex != getFieldIndex(entry))
			{
				Module1.SetScheduleEntryDataField(ptr, entry, dataFieldIndex);
			}
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			try
			{
				releaseResources();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		base.Dispose(false);
	}
}
