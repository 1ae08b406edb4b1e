/*
 * Declares the public enumerations of this namespace, each member with an explicit integer value
 * and no behaviour or shared state. The values are mostly not contiguous and do not follow
 * declaration order. Some enums give two members the same value. Code that converts these types
 * must therefore use the listed numbers and cannot assume ranges, ordering or unique names.
 */
namespace DRASATRO.XGantt.Web
{
	public enum VcMapType
	{
		vcNumberMap = 10,
		vcMillimeterMap = 9,
		vcFontMap = 8,
		vcGraphicsFileMap = 7,
		vcTextMap = 6,
		vcPatternMap = 3,
		vcColorMap = 1,
		vcAnyMap = 0,
	}

	/// <summary>
	/// Every nonzero member is a distinct power of two, so values can be OR-combined, e.g.
	/// vcStartModified | vcEndModified is 6. Without a Flags attribute, ToString on 6 yields "6"
	/// rather than the member names.
	/// </summary>
	public enum VcModificationTypes
	{
		vcHierarchyModified = 64,
		vcModifiedByResourceScheduling = 128,
		vcModifiedBySchedule = 32,
		vcChangedGroup = 16,
		vcMoved = 8,
		vcEndModified = 4,
		vcStartModified = 2,
		vcAnything = 1,
		vcNothing = 0,
	}

	/// <summary>
	/// January is 1 through December 12, matching DateTime.Month, so a cast needs no offset.
	/// default(VcMonth) is 0, which names no member.
	/// </summary>
	public enum VcMonth
	{
		vcDecember = 12,
		vcNovember = 11,
		vcOctober = 10,
		vcSeptember = 9,
		vcAugust = 8,
		vcJuly = 7,
		vcJune = 6,
		vcMay = 5,
		vcApril = 4,
		vcMarch = 3,
		vcFebruary = 2,
		vcJanuary = 1,
	}

	public enum VcNodeMoveMode
	{
		/// <summary>
		/// The value 3 equals vcNodeMoveModeX (1) plus vcNodeMoveModeY (2), so a bit test on 1 or 2
		/// tells whether each axis is allowed.
		/// </summary>
		vcNodeMoveModeXY = 3,
		vcNodeMoveModeY = 2,
		vcNodeMoveModeX = 1,
		vcNodeMoveModeNoMove = 0,
	}

	/// <summary>
	/// Values 21 to 29 run row by row, top, center, bottom, left to right. Row is (value - 21) / 3
	/// and column is (value - 21) % 3, e.g. vcNRPCenterRight 26 gives row 1, column 2.
	/// VcPrinterAlignment uses the same numbering.
	/// </summary>
	public enum VcNodeReferencePoint
	{
		vcNRPBottomRight = 29,
		vcNRPBottomCenter = 28,
		vcNRPBottomLeft = 27,
		vcNRPCenterRight = 26,
		vcNRPCenterCenter = 25,
		vcNRPCenterLeft = 24,
		vcNRPTopRight = 23,
		vcNRPTopCenter = 22,
		vcNRPTopLeft = 21,
	}

	public enum VcNodeSortingOrder
	{
		vcDescending = 2,
		vcAscending = 1,
	}

	public enum VcNonWorkIntervalShape
	{
		vcNo = 0,
		vcEmptyArea = 2,
		vcLine = 1,
		vcRectangle = 112,
	}

	/// <summary>
	/// The percentage is 90 minus 20 times the value, e.g. vc50PercentFromTop is 2, so 90 - 40 =
	/// 50.
	/// </summary>
	public enum VcNumericAnnotationPosition
	{
		vc90PercentFromTop = 0,
		vc70PercentFromTop = 1,
		vc50PercentFromTop = 2,
		vc30PercentFromTop = 3,
		vc10PercentFromTop = 4,
	}

	public enum VcObjectType
	{
		vcObjTypeSash = 19,
		vcObjTypeCalendarGrid = 18,
		vcObjTypeNodeInLegend = 17,
		vcObjTypeBox = 15,
		vcObjTypeSummaryNode = 14,
		vcObjTypeHistogram = 13,
		vcObjTypeCurve = 12,
		vcObjTypeGroupInDiagram = 11,
		vcObjTypeNumericScale = 10,
		vcObjTypeDateLine = 9,
		vcObjTypeLayer = 8,
		/// <summary>
		/// vcObjTypeGroupInTable and vcObjTypeGroup share 7, so a switch cannot list both as case
		/// labels. Name lookup for 7 returns only one of them.
		/// </summary>
		vcObjTypeGroupInTable = 7,
		vcObjTypeGroup = 7,
		vcObjTypeTimeScale = 6,
		vcObjTypeTableCaption = 5,
		vcObjTypeTable = 4,
		vcObjTypeLinkCollection = 3,
		vcObjTypeNodeInDiagram = 2,
		vcObjTypeNodeInTable = 1,
		vcObjTypeNone = 0,
	}

	/// <summary>
	/// Operators come in blocks by operand type: string 1 to 8, int 9 to 16, date 25 to 32, double
	/// 33 to 40, with no members between 16 and 25. The int, date and double blocks keep the same
	/// order of eight operations. For example, Greater sits at offset 4 in each: 13, 29 and 37.
	/// </summary>
	public enum VcOperator
	{
		vcDoubleNotIn = 40,
		vcDoubleIn = 39,
		vcDoubleGreaterOrEqual = 38,
		vcDoubleGreater = 37,
		vcDoubleLessOrEqual = 36,
		vcDoubleLess = 35,
		vcDoubleNotEqual = 34,
		vcDoubleEqual = 33,
		vcDateNotIn = 32,
		vcDateIn = 31,
		vcDateLaterOrEqual = 30,
		vcDateLater = 29,
		vcDateEarlierOrEqual = 28,
		vcDateEarlier = 27,
		vcDateNotEqual = 26,
		vcDateEqual = 25,
		vcIntNotIn = 16,
		vcIntIn = 15,
		vcIntGreaterOrEqual = 14,
		vcIntGreater = 13,
		vcIntLessOrEqual = 12,
		vcIntLess = 11,
		vcIntNotEqual = 10,
		vcIntEqual = 9,
		vcStringNotIn = 8,
		vcStringIn = 7,
		vcStringNotContains = 6,
		vcStringContains = 5,
		vcStringNotBeginsWith = 4,
		vcStringBeginsWith = 3,
		vcStringNotEqual = 2,
		vcStringEqual = 1,
		vcInvalidOp = 0,
	}

	/// <summary>
	/// Neither member is 0, so an unset field of this type holds a value outside the declared set.
	/// </summary>
	public enum VcOrientation
	{
		vcPortrait = 41,
		vcLandscape = 42,
	}

	public enum VcPageNumberMode
	{
		vcPageNOfM = 1597,
		vcPRowColumn = 1596,
		vcPColumnRow = 2,
	}

	public enum VcPagebreakMode
	{
		vcPagebreakOnPageFull = 2,
		vcPagebreakAfterEachGroup = 1,
		vcPagebreakNone = 0,
	}

	public enum VcPaperSize
	{
		vcDIN_A2 = 66,
		vcISO_E = 26,
		vcISO_D = 25,
		vcISO_C = 24,
		vcDIN_A4 = 9,
		vcDIN_A3 = 8,
		vcUS_LEGAL = 5,
		vcUS_LETTER = 1,
	}

	public enum VcPrintOutputFormat
	{
		vcPNGObservingPageLayout = 13,
		vcEMFPlus = 12,
		vcEMFWithEMFPlusIncluded = 11,
		vcWMFWithEMFIncluded = 10,
		vcEMF = 9,
		vcTIF = 8,
		vcPNG = 7,
		vcJPG = 5,
		vcGIF = 4,
		vcEPS = 3,
		vcBMP = 2,
		vcWMF = 1,
		vcVMF = 0,
	}

	/// <summary>
	/// vcPrintingSucceeded is the only zero value, and every other declared member names a failure.
	/// </summary>
	public enum VcPrintResultState
	{
		vcPrinterNotFound = 5,
		vcUnprintablePageLayout = 4,
		vcPrintingAbortedByDriver = 3,
		vcNoPrinterInstalled = 1,
		vcPrintingSucceeded = 0,
	}

	public enum VcPrinterAlignment
	{
		vcPBottomRight = 29,
		vcPBottomCenter = 28,
		vcPBottomLeft = 27,
		vcPCenterRight = 26,
		vcPCenterCenter = 25,
		vcPCenterLeft = 24,
		vcPTopRight = 23,
		vcPTopCenter = 22,
		vcPTopLeft = 21,
	}

	public enum VcResetAction
	{
		/// <summary>
		/// vcRemoveGroups is 0, so default(VcResetAction) selects it.
		/// </summary>
		vcEmptyAllDataTables = 4,
		vcReloadConfiguration = 2,
		vcRemoveNodes = 1,
		vcRemoveGroups = 0,
	}

	/// <summary>
	/// In these resource scheduling enums, 0 is the default: infinite capacity, JIT strategy,
	/// least-loaded selection, work resource and completed work in process. Several alternatives
	/// use -1.
	/// </summary>
	public enum VcResourceSchedulingCapacityType
	{
		vcResSchedCTInfinite = 0,
		vcResSchedCTFinite = -1,
	}

	public enum VcResourceSchedulingMinimumMaximumLoadType
	{
		vcResSchedAbsoluteValues = 2,
		vcResSchedPercentageValues = 0,
	}

	public enum VcResourceSchedulingPlanningStrategy
	{
		vcResSchedPSJIT = 0,
		vcResSchedPSASAP = -1,
	}

	public enum VcResourceSchedulingResourceSelectionStrategy
	{
		vcResSchedRSFirstAvailable = 6,
		vcResSchedRSHighestEfficiency = 2,
		vcResSchedRSMostLoaded = 1,
		vcResSchedRSLeastLoaded = 0,
		vcResSchedRSSequential = -1,
	}

	public enum VcResourceSchedulingResourceType
	{
		vcResSchedMaterial = 1,
		vcResSchedWork = 0,
		vcResSchedTiming = -1,
	}

	public enum VcResourceSchedulingType
	{
		vcResSchedJIT = 2,
		vcResSchedASAP = 1,
	}

	public enum VcResourceSchedulingWarningType
	{
		vcResSchedTaskCapacityDemandBeyondLimit = 25,
		vcResSchedOperationLoadPerItemIsZero = 24,
		vcResSchedAssignmentLoadPerItemIsZero = 23,
		vcResSchedResourceCalendarNotFound = 22,
		vcResSchedResourceHistogramNotFound = 21,
		vcResSchedOperationWorkInProcessOutOfRange = 20,
		vcResSchedOperationOverlapQuantityOutOfRange = 19,
		vcResSchedTaskDueDateEqualToReleaseDate = 18,
		vcResSchedTaskDueDateOutOfRange = 17,
		vcResSchedTaskReleaseDateOutOfRange = 16,
		vcResSchedOperationStartLockDateOutOfRange = 15,
		vcResSchedResourceOutputCurveOfFalseType = 14,
		vcResSchedResourceOutputCurveNotFound = 13,
		vcResSchedResourceInputCurveIsCompletelyZero = 12,
		vcResSchedResourceInputCurveNotFound = 11,
		vcResSchedResourceGroupResourceNotFound = 10,
		vcResSchedTaskDueDateEarlierThanReleaseDate = 9,
		vcResSchedTaskQuantityIsZero = 8,
		vcResSchedOperationTaskNotFound = 7,
		vcResSchedOperationNoTaskID = 6,
		vcResSchedAssignmentTimingResourceMultiple = 5,
		vcResSchedAssignmentOperationNotFound = 4,
		vcResSchedAssignmentNoOperationID = 3,
		vcResSchedAssignmentResourceNotFound = 2,
		vcResSchedAssignmentNoResourceID = 1,
		vcResSchedAssignmentNoDataRecords = 0,
	}

	public enum VcResourceSchedulingWorkInProcessType
	{
		vcResSchedWIPRemaining = 1,
		vcResSchedWIPCompleted = 0,
		vcResSchedWIPPercentage = -1,
	}

	public enum VcReturnStatus
	{
		vcRetStatNoPopup = 4,
		vcRetStatDefault = 2,
		vcRetStatOK = 1,
		vcRetStatFalse = 0,
	}

	/// <summary>
	/// vcRODDefault uses -9999 so it cannot collide with 0 or 1. default(VcRibbonObserveDST) is
	/// vcRODNo, not vcRODDefault.
	/// </summary>
	public enum VcRibbonObserveDST
	{
		vcRODNo = 0,
		vcRODYes = 1,
		vcRODDefault = -9999,
	}

	public enum VcRibbonPosition
	{
		vcRPBottom = 2,
		vcRPTop = 1,
		vcRPNone = 0,
	}

	public enum VcRibbonTickPosition
	{
		vcTPBelow = 1045,
		vcTPAbove = 1044,
	}

	public enum VcRibbonType
	{
		/// <summary>
		/// The fiscal ribbons sit at 3001 and 3002, far from the calendar ribbons at 1 to 12. A
		/// range check over the small values misses them.
		/// </summary>
		vcFiscalQuarterRibbon = 3002,
		vcFiscalYearRibbon = 3001,
		vcShiftRibbon = 12,
		vcSecondRibbon = 8,
		vcMinuteRibbon = 7,
		vcHourRibbon = 6,
		vcDayRibbon = 5,
		vcWeekRibbon = 4,
		vcMonthRibbon = 3,
		vcQuarterRibbon = 2,
		vcYearRibbon = 1,
	}

	public enum VcSashType
	{
		vcDiagramHistogramSash = 3,
		vcRightTableDiagramSash = 2,
		vcLeftTableDiagramSash = 1,
	}

	public enum VcScalingMode
	{
		vcZoomWithHorizontalFit = 2,
		vcFitToPageCount = 1,
		vcZoomFactor = 0,
	}

	/// <summary>
	/// Each vertical action shares its value with the matching horizontal one, e.g. Down and Right
	/// are both 108. The orientation must therefore come from elsewhere, such as
	/// VcScrollOrientation. Values 0 to 5 and -1 form one group and 101 to 108 another.
	/// </summary>
	public enum VcScrollAction
	{
		vcScrollActionThumbTrackDown = 108,
		vcScrollActionThumbTrackRight = 108,
		vcScrollActionThumbTrackUp = 107,
		vcScrollActionThumbTrackLeft = 107,
		vcScrollActionMouseWheelDown = 106,
		vcScrollActionMouseWheelRight = 106,
		vcScrollActionMouseWheelUp = 105,
		vcScrollActionMouseWheelLeft = 105,
		vcScrollActionScrollEnd = 104,
		vcScrollActionScrollHome = 103,
		vcScrollActionAutoscrollDown = 102,
		vcScrollActionAutoscrollRight = 102,
		vcScrollActionAutoscrollUp = 101,
		vcScrollActionAutoscrollLeft = 101,
		vcScrollActionSBThumbTrack = 5,
		vcScrollActionSBThumbPosition = 4,
		vcScrollActionSBPageRight = 3,
		vcScrollActionSBPageDown = 3,
		vcScrollActionSBPageLeft = 2,
		vcScrollActionSBPageUp = 2,
		vcScrollActionSBLineRight = 1,
		vcScrollActionSBLineDown = 1,
		vcScrollActionSBLineLeft = 0,
		vcScrollActionSBLineUp = 0,
		vcScrollActionSBNothing = -1,
	}

	public enum VcScrollOrientation
	{
		vcVertical = 2,
		vcHorizontal = 1,
	}

	public enum VcSelectionType
	{
		vcAllLinksCausingCycles = 7,
		vcAllLinksInCycles = 6,
		vcSelected = 2,
		vcAllVisible = 1,
		vcAll = 0,
	}

	public enum VcTableFormatFieldPosition
	{
		/// <summary>
		/// Values are not ordered by position, so comparing them says nothing about placement.
		/// </summary>
		vcLineBelow = 35,
		vcLineAbove = 33,
		vcSplitRightOf = 4,
		vcSplitBelow = 19,
		vcSplitAbove = 17,
		vcSplitLeftOf = 0,
	}

	/// <summary>
	/// vcLeftTable is 0 and therefore the default.
	/// </summary>
	public enum VcTablePosition
	{
		vcRightTable = 1,
		vcLeftTable = 0,
	}
}
