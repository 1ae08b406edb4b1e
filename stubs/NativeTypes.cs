// Stand-in for the native chart engine (C++, not in the repository): the engine's types as the
// managed code names them. Pointer-only types are empty structs; a pointer to one is a zeroed
// unmanaged block made by NativeObject.Alloc, large enough for every offset the callers read.
using System;

namespace DRASATRO.XGantt
{
	public struct ActXBaseControl { }
}

namespace ActXBaseControl
{
	public enum ActXSortOrderEnum { ActXSortOrderAscending, ActXSortOrderDescending }
}

namespace ATL
{
	public struct a { }
}

namespace std
{
	public struct FilterValueVector { }
	public struct FilterValueVectorVal { }
}

public struct CFrameWnd { }
public struct ActXBarControl { }
public struct DyAttribute { }
public struct DyChart { }
public struct DyBarChart { }
public struct DyBarView { }
public struct DyView { }
public struct NeBAListItemObject { }
public struct DyHandler { }
public struct DyHistogramHandler { }
public struct DyTableHandler { }
public struct DyUpdateBehaviorHandler { }
public struct DyAdditionalViewHandler { }
public struct DyScaleHandlerBase { }
public struct DyMapHandler { }
public struct DyProfileHandler { }
public struct DyAdditionalViewData { }
public struct DyBarGroupLevelInfo { }
public struct DyCalendar { }
public struct DyCalendarAndProfileBase { }
public struct DyData { }
public struct DyDataRecordCollection { }
public struct DyDataTable { }
public struct DyDataTableField { }
public struct DyDateLine { }
public struct DyFilter { }
public struct DyFormat { }
public struct DyGrid { }
public struct DyGridAndLineBase { }
public struct DyHistogram { }
public struct DyInterval { }
public struct DyLayerBase { }
public struct DyLayoutAttributesData { }
public struct DyLinkAppearance { }
public struct DyLogicNode { }
public struct DyMapStringToString { }
public struct DyNode { }
public struct DyObjectContainer { }
public struct DyParameterData { }
public struct DyRibbon { }
public struct DyScale { }
public struct DySection { }
public struct DyTable { }
public struct DyTextPlotData { }
public struct DyUpdateBehavior { }
public struct VfCollection { }
public struct VfObject { }
public struct VfCore { }
public struct VfCoreSupervisor { }
public struct VfDCUser { }
public struct VfGrid { }
public struct AFX_MSGMAP { }
public struct CWnd { }
public struct CMapStringToPtr { }
public struct __POSITION { }
public struct GlyphCache { }
public struct NeAutoElementPPG { }
public struct NeAutoLayoutPPG { }
public struct NeAutoLinkPPG { }
public struct NeBABasePPGDialog { }
/// <summary>An OLE VARIANT (24 bytes on 64-bit).</summary>
public struct tagVARIANT { public long a, b, c; }
public struct NeAutoFormatFieldAccessor { }

/// <summary>MFC's data exchange block: the first int is the save-and-validate flag.</summary>
public struct CDataExchange { public int m_bSaveAndValidate; }

public struct DyBasePPGDialog
{
	public enum NeBAHandleInitDialogEnum { UpdateControls }
}

public struct DyFilterValue
{
	public enum CompOps : short { }
}

public struct DyBarGroup
{
	public struct GroupFlags { public uint flags; }
	public enum DyBarGroupFlag : uint { }
	public struct Iterator { }
	public struct IteratorBase { }
	/// <summary>Group list cursor: 16 bytes, the group and the position in it.</summary>
	public struct GroupListIterator { public long group; public long position; }
	public struct GroupListIteratorBase { }
}

public struct DyGroupHandler
{
	public struct Iterator { }
	public struct IteratorBase { }
}

public struct DyScheduleData
{
	public enum scheduleEntryEnum
	{
		SCHEDULE_DURATION, SCHEDULE_EARLY_START_DATE, SCHEDULE_EARLY_END_DATE, SCHEDULE_LATE_START_DATE,
		SCHEDULE_LATE_END_DATE, SCHEDULE_ACTUAL_START_DATE, SCHEDULE_ACTUAL_END_DATE,
		SCHEDULE_NOT_EARLIER_THAN_TIME, SCHEDULE_NOT_LATER_THAN_TIME, SCHEDULE_TOTAL_FLOAT,
		SCHEDULE_FREE_FLOAT, SCHEDULE_LINK_DURATION
	}
}

public enum DyMinMaxEnum { Minimum, Maximum }
public enum DyGroupSortMethodEnum { dyGroupSortMethod0 }
public enum DyScaleType { dyTimeScale, dyNumericScale }
public enum DyTablePosition { dyTablePositionLeft, dyTablePositionRight }
public enum VCDefineContext { vcDefineContextInterval, vcDefineContextIntervalWorkInfo }
public enum DyHotRegionType { }
public enum DySashType { }
public enum tagSelectionTypeEnum { }
public enum VX_IF_PMS_TABLE { }
public enum DyBarChartComponent { }

/// <summary>Slots of one GCHandle (8 bytes) that the managed helpers in Module1 fill.</summary>
public struct StringHandle { public long h; }
public struct FontHandle { public long h; }
public struct AutoBaseHandle { public long h; }
public struct LayerHandle { public long h; }
public struct IntervalHandle { public long h; }
public struct GridBaseHandle { public long h; }
public struct GridAndLineBaseHandle { public long h; }
public struct FormatBaseHandle { public long h; }
public struct DateLineHandle { public long h; }
public struct CurveHandle { public long h; }
public struct BoxHandle { public long h; }
