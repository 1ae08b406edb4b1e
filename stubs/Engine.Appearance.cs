// Stand-in for the native chart engine (C++, not in the repository): the engine functions behind
// the appearance, time, view and scheduling families (layers, tables, formats, scales, grids,
// histograms, calendars, views, schedulers). It is plain: it keeps what it is given in the store of
// Engine.cs and hands it back; it schedules nothing, lays nothing out, draws nothing and does no
// calendar arithmetic or hit testing.
using System;
using DRASATRO.XGantt;
using NativeMemory;

internal partial class Module1
{
	// Ids of the values kept beside the attributes.
	internal const int MajorTicksId = -501, MinorTicksId = -502, DataMashId = -503, ScrolledValueId = -504,
		ActiveHistogramId = -505, TableVisibleId = -506, TableFormatId = -507, EditModeId = -508,
		LabelFieldId = -509, LayerFormatId = -510, OutputFormatId = -511, OperationId = -512,
		ProfileHandlerId = -513, TextLineCountId = -514;

	// The control.

	internal static unsafe void InvalidateControl(DRASATRO.XGantt.ActXBaseControl* control)
	{
	}

	internal static unsafe void PrepareDataFieldMappingChange(DRASATRO.XGantt.ActXBaseControl* control)
	{
	}

	internal static unsafe void ValidateDataFieldIndex(DRASATRO.XGantt.ActXBaseControl* control, int dataFieldIndex, int flag, int index)
	{
	}

	internal static unsafe short GetViewComponentType(ActXBarControl* control, DyBarChartComponent componentID)
	{
		return (short)componentID;
	}

	// Scheduling: the settings are kept, nothing is scheduled.

	internal static unsafe int ScheduleProject(DRASATRO.XGantt.ActXBaseControl* control, double startDate, double endDate)
	{
		return 0;
	}

	internal static unsafe double GetScheduleStart(DRASATRO.XGantt.ActXBaseControl* control)
	{
		return Engine.Get((IntPtr)control, Engine.ScheduleStartId, 0.0);
	}

	internal static unsafe void SetScheduleStart(DRASATRO.XGantt.ActXBaseControl* control, double value)
	{
		Engine.Set((IntPtr)control, Engine.ScheduleStartId, value);
	}

	internal static unsafe double GetScheduleEnd(DRASATRO.XGantt.ActXBaseControl* control)
	{
		return Engine.Get((IntPtr)control, Engine.ScheduleEndId, 0.0);
	}

	internal static unsafe void SetScheduleEnd(DRASATRO.XGantt.ActXBaseControl* control, double value)
	{
		Engine.Set((IntPtr)control, Engine.ScheduleEndId, value);
	}

	internal static unsafe int GetAutomaticScheduling(DRASATRO.XGantt.ActXBaseControl* control)
	{
		return Engine.Get((IntPtr)control, Engine.AutomaticSchedulingId, 0);
	}

	internal static unsafe void SetAutomaticScheduling(DRASATRO.XGantt.ActXBaseControl* control, int value)
	{
		Engine.Set((IntPtr)control, Engine.AutomaticSchedulingId, value);
	}

	internal static unsafe int GetScheduleEntryDataField(DyScheduleData* data, DyScheduleData.scheduleEntryEnum entry)
	{
		return Engine.Get((IntPtr)data, Engine.ScheduleEntryId, (int)entry, -1);
	}

	internal static unsafe void SetScheduleEntryDataField(DyScheduleData* data, DyScheduleData.scheduleEntryEnum entry, int dataFieldIndex)
	{
		Engine.Set((IntPtr)data, Engine.ScheduleEntryId, (int)entry, dataFieldIndex);
	}

	internal static unsafe int GetIntValue(DyParameterData* data, int key)
	{
		return Engine.Get((IntPtr)data, Engine.ParameterId, key, 0);
	}

	internal static unsafe void SetIntValue(DyParameterData* data, int key, int value)
	{
		Engine.Set((IntPtr)data, Engine.ParameterId, key, value);
	}

	/// <summary>Without resource scheduling a task's chain is the task alone, so its first and last
	/// operation carry the task's ID.</summary>
	internal static unsafe char* DetermineOperationID(DyParameterData* data, char* taskID, int first)
	{
		SetStringAttribute((DyAttribute*)data, OperationId, first, taskID);
		return GetStringAttribute((DyAttribute*)data, OperationId, first);
	}

	// Layers and formats.

	internal static unsafe void SetSizeableInformation(DyLayerBase* layer, DyHotRegionType sizeable)
	{
		Engine.Set((IntPtr)layer, EditModeId, (int)sizeable);
	}

	internal static unsafe int GetEditMode(DyLayerBase* layer)
	{
		return Engine.Get((IntPtr)layer, EditModeId, 3);
	}

	internal static unsafe int GetLabelDataFieldIndex(DyLayerBase* layer, short fieldIndex)
	{
		return Engine.Get((IntPtr)layer, LabelFieldId, fieldIndex, -1);
	}

	/// <summary>The format of a layer's labels; the layer keeps it, made on first use.</summary>
	internal static unsafe DyFormat* GetLayerFormat(DyLayerBase* layer)
	{
		if (layer == null)
		{
			return null;
		}
		IntPtr format = Engine.Get((IntPtr)layer, LayerFormatId, IntPtr.Zero);
		if (format == IntPtr.Zero)
		{
			format = Engine.New();
			Engine.Set((IntPtr)layer, LayerFormatId, format);
		}
		return (DyFormat*)format;
	}

	internal static unsafe short GetMinimumTextLineCount(DyAttribute* format, short fieldIndex)
	{
		return (short)Engine.Get((IntPtr)format, TextLineCountId, fieldIndex, 1);
	}

	/// <summary>The stand-in keeps measures in millimetres.</summary>
	internal static unsafe int GetMMFactor(DyChart* chart)
	{
		return 1;
	}

	/// <summary>No hit testing: no format field is ever found at a point.</summary>
	internal static unsafe DyFormat* IdentifyTableFormatField(DyBarView* view, DyTable* table, int x, int y, short* fieldIndex)
	{
		return null;
	}

	// Scales, sections, ribbons and grids. A scale keeps its sections and a section its grids as
	// their elements; a grid's type is its element type.

	internal static unsafe int GetSectionCount(DyScale* scale)
	{
		return scale == null ? 0 : Engine.Items((IntPtr)scale).Count;
	}

	internal static unsafe DySection* GetSection(DyScale* scale, short sectionIndex)
	{
		return sectionIndex >= 0 && sectionIndex < GetSectionCount(scale) ? (DySection*)Engine.Items((IntPtr)scale)[sectionIndex] : null;
	}

	internal static unsafe DyGrid* GetGrid(DySection* section, short gridIndex, int vcGridType)
	{
		if (section != null)
		{
			foreach (IntPtr grid in Engine.Items((IntPtr)section))
			{
				if (Engine.Get(grid, Engine.TypeId, 0) == vcGridType && gridIndex-- == 0)
				{
					return (DyGrid*)grid;
				}
			}
		}
		return null;
	}

	internal static unsafe int GetMajorTicks(DyRibbon* ribbon, int index)
	{
		return Engine.Get((IntPtr)ribbon, MajorTicksId, index, 1);
	}

	internal static unsafe int GetMinorTicks(DyRibbon* ribbon, int index)
	{
		return Engine.Get((IntPtr)ribbon, MinorTicksId, index, 0);
	}

	// Histograms.

	/// <summary>Sets the histogram's nominal maximum (attribute 3) or minimum (attribute 2).</summary>
	internal static unsafe int SetHistogramYValue(DyBarView* view, DyMinMaxEnum which, DyHistogram* histogram, int yValue)
	{
		SetIntAttribute((DyAttribute*)histogram, which == DyMinMaxEnum.Maximum ? 3 : 2, yValue);
		return 1;
	}

	internal static unsafe int GetDataAttributeMash(DyHistogram* histogram, int id)
	{
		return Engine.Get((IntPtr)histogram, DataMashId, id, 0);
	}

	internal static unsafe void SetDataAttributeMash(DyHistogram* histogram, int id, int value)
	{
		Engine.Set((IntPtr)histogram, DataMashId, id, value);
	}

	internal static unsafe void ToggleHistogramElementDataAttributeMash(DyHistogramHandler* handler, int value, DyHistogram* histogram, int id)
	{
	}

	/// <summary>No layout: the range counts as fitting, and the caller scrolls to its start.</summary>
	internal static unsafe int FitHistRangeIntoView(DyBarView* view, DyHistogram* histogram, int startValue, int endValue, int gap, int flag)
	{
		return 1;
	}

	internal static unsafe int ScrollHistogramToValue(DyBarView* view, DyHistogram* histogram, int value, int position)
	{
		Engine.Set((IntPtr)histogram, ScrolledValueId, value);
		return 1;
	}

	internal static unsafe void SetActiveHistogram(DyBarView* view, DyHistogram* histogram)
	{
		Engine.Set((IntPtr)view, ActiveHistogramId, (IntPtr)histogram);
	}

	// Calendars.

	internal static unsafe void RefreshInterval(DyInterval* interval)
	{
	}

	internal static unsafe void SetIntervalAttribute(DyInterval* interval, int id, int value, VCDefineContext context)
	{
		SetIntAttribute((DyAttribute*)interval, id, value);
	}

	/// <summary>No calendar arithmetic: the border is the date itself.</summary>
	internal static unsafe DateTime GetIntervalBorder(DyCalendarAndProfileBase* profile, DateTime date, int borderType)
	{
		return date;
	}

	/// <summary>The chart's profile handler, made on first use; its elements are the profiles.</summary>
	internal static unsafe DyProfileHandler* GetProfileHandler(DyChart* chart)
	{
		if (chart == null)
		{
			return null;
		}
		IntPtr handler = Engine.Get((IntPtr)chart, ProfileHandlerId, IntPtr.Zero);
		if (handler == IntPtr.Zero)
		{
			handler = Engine.New();
			Engine.Set((IntPtr)chart, ProfileHandlerId, handler);
		}
		return (DyProfileHandler*)handler;
	}

	internal static unsafe NeBAListItemObject* GetProfile(DyProfileHandler* handler, int profileType, int index)
	{
		foreach (IntPtr profile in Engine.Items((IntPtr)handler))
		{
			if (Engine.Get(profile, Engine.TypeId, 0) == profileType && index-- == 0)
			{
				return (NeBAListItemObject*)profile;
			}
		}
		return null;
	}

	// Views. The actual position and size are the stored ones: nothing is laid out.

	internal static unsafe int GetActualHeight(DyAdditionalViewData* data)
	{
		return GetIntAttribute((DyAttribute*)data, 8, 100);
	}

	internal static unsafe int GetActualLeft(DyAdditionalViewData* data)
	{
		return GetIntAttribute((DyAttribute*)data, 5, -1);
	}

	internal static unsafe int GetActualTop(DyAdditionalViewData* data)
	{
		return GetIntAttribute((DyAttribute*)data, 6, -1);
	}

	internal static unsafe int GetActualWidth(DyAdditionalViewData* data)
	{
		return GetIntAttribute((DyAttribute*)data, 7, 100);
	}

	/// <summary>Shows or hides the handler's views whose type (attribute 0) is given: flips their
	/// visibility (attribute 4).</summary>
	internal static unsafe void ShowAdditionalView(DyAdditionalViewHandler* handler, DyView* view, int viewType)
	{
		foreach (IntPtr data in Engine.Items((IntPtr)handler))
		{
			if (GetIntAttribute((DyAttribute*)data, 0, 1) == viewType)
			{
				SetBoolAttribute((DyAttribute*)data, 4, GetBoolAttribute((DyAttribute*)data, 4, -1) ^ 1, 0, -1);
			}
		}
	}

	internal static unsafe char* GetOutputFormat(DyLayoutAttributesData* data, int slot)
	{
		return GetStringAttribute((DyAttribute*)data, OutputFormatId, slot);
	}

	internal static unsafe void SetOutputFormat(DyLayoutAttributesData* data, int slot, char* value)
	{
		SetStringAttribute((DyAttribute*)data, OutputFormatId, slot, value);
	}
}

internal static partial class NativeMethods
{
	internal static unsafe void ValidateIndex(DRASATRO.XGantt.ActXBaseControl* control, int value, int minimum, int maximum, int flag)
	{
		if (value < minimum || value > maximum)
		{
			throw new ArgumentOutOfRangeException(nameof(value), value, null);
		}
	}

	/// <summary>The handler keeps its tables in order: the left table first, the right one second.</summary>
	internal static unsafe DyTable* GetActiveTable(DyTableHandler* handler, DyTablePosition position)
	{
		var tables = Engine.Items((IntPtr)handler);
		return (int)position < tables.Count ? (DyTable*)tables[(int)position] : null;
	}

	/// <summary>Nothing is laid out; the column counts as optimized.</summary>
	internal static unsafe int OptimizeTableColumnWidth(DyBarView* view, DyTablePosition position, int columnIndex, int flag)
	{
		return 1;
	}

	internal static unsafe void SetTableVisible(DyBarView* view, int visible, DyTablePosition position)
	{
		Engine.Set((IntPtr)view, Module1.TableVisibleId, (int)position, visible);
	}

	internal static unsafe DyFormat* GetTableFormat(DyTable* table)
	{
		return (DyFormat*)Engine.Get((IntPtr)table, Module1.TableFormatId, IntPtr.Zero);
	}

	/// <summary>A format's fields are its elements.</summary>
	internal static unsafe int GetFieldCount(DyFormat* format)
	{
		return format == null ? 0 : Engine.Items((IntPtr)format).Count;
	}

	internal static unsafe void SetActiveScaleName(DyBarView* view, DyScaleHandlerBase* handler, NativeValue* name, DyScaleType scaleType)
	{
		Engine.Set((IntPtr)handler, Engine.ActiveNameId, (int)scaleType, NativeValue.Get(name));
	}
}
