using System;
using DRASATRO.XGantt;
using Xunit;

/// <summary>Calendars, intervals, the scheduler and the resource schedulers over the stand-in.</summary>
public unsafe class TimeTests
{
	[Fact]
	public void CalendarIntervalBordersGoThroughTheEngineAsDateTime()
	{
		var calendar = new VcCalendar();
		double date = new DateTime(2024, 3, 1, 8, 30, 0).ToOADate();
		Assert.Equal(0.0, calendar.GetNextIntervalBorder(date));
		IntPtr handler = Engine.New();
		calendar.initialize(null, null, (NeBAListItemObject*)Engine.AddItem(handler, "c", 139), (DyHandler*)handler, 0);
		Assert.Equal(date, calendar.GetNextIntervalBorder(date), 9);
		Assert.Equal(date, calendar.GetEndOfPreviousWorktime(date), 9);
		Assert.Equal(0.0, calendar.GetPreviousIntervalBorder(0.0));
	}

	[Fact]
	public void IntervalValuesComeBackForTheirSubtypeOnly()
	{
		IntPtr handler = Engine.New();
		var months = new VcInterval();
		months.initialize(null, null, (NeBAListItemObject*)Engine.AddItem(handler, "m", 2), (DyHandler*)handler, 0);
		months.SetStartMonth(3);
		months.SetDayInEndMonth(28);
		Assert.Equal(3, months.GetStartMonth());
		Assert.Equal(28, months.GetDayInEndMonth());
		Assert.Equal(0, months.GetEndMonth());
		Assert.Throws<VcInvalidElementSubTypeException>(() => months.SetStartWeekday(1));

		var weekdays = new VcInterval();
		weekdays.initialize(null, null, (NeBAListItemObject*)Engine.AddItem(handler, "w", 3), (DyHandler*)handler, 0);
		weekdays.SetEndWeekday(5);
		Assert.Equal(5, weekdays.GetEndWeekday());
		Assert.Equal(0, weekdays.GetStartWeekday());
		Assert.Equal(0, new VcInterval().GetDuration());
	}

	[Fact]
	public void SchedulerKeepsRangeSwitchAndDataFieldIndexes()
	{
		var scheduler = new NeAutoScheduler();
		scheduler.SetScheduleStart(45000);
		scheduler.SetTotalFloatDataFieldIndex(7);
		Assert.Equal(0.0, scheduler.GetScheduleStart());
		Assert.Equal(-1, scheduler.GetTotalFloatDataFieldIndex());
		scheduler.initialize((CFrameWnd*)Engine.New(), null, (DyData*)Engine.New());
		scheduler.SetScheduleStart(45000);
		scheduler.SetScheduleEnd(45100.5);
		scheduler.SetAutomaticScheduling(1);
		scheduler.SetTotalFloatDataFieldIndex(7);
		scheduler.SetFreeFloatDataFieldIndex(2);
		Assert.Equal(45000.0, scheduler.GetScheduleStart());
		Assert.Equal(45100.5, scheduler.GetScheduleEnd());
		Assert.Equal(1, scheduler.GetAutomaticScheduling());
		Assert.Equal(7, scheduler.GetTotalFloatDataFieldIndex());
		Assert.Equal(2, scheduler.GetFreeFloatDataFieldIndex());
		Assert.Equal(-1, scheduler.GetLinkDurationDataFieldIndex());
	}

	[Fact]
	public void ResourceSchedulersKeepTheirParameters()
	{
		var first = new VcResourceScheduler1();
		first.SetWritingDebugFilesEnabled(1);
		Assert.Equal(0, first.GetWritingDebugFilesEnabled());
		first.initialize(null, null, (DyData*)Engine.New());
		first.SetWritingDebugFilesEnabled(1);
		Assert.Equal(1, first.GetWritingDebugFilesEnabled());

		var second = new VcResourceScheduler2();
		fixed (char* task = "T7")
		{
			Assert.True(second.DetermineIDOfFirstOperationByTaskID(task) == null);
			second.initialize(null, null, (DyData*)Engine.New());
			Assert.Equal(0, second.GetWritingDebugFilesEnabled());
			Assert.Equal("T7", new string(second.DetermineIDOfLastOperationByTaskID(task)));
		}
	}
}
