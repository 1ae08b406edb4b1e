/*
 * Declares only int-backed enumerations that give names to fixed numbers. There are no methods,
 * fields, shared state or call order. Values are set explicitly and are often non-consecutive,
 * some sets give one number two names, and several leave 0 unnamed. So default(T), an unset field
 * or a cast from an arbitrary int can produce a value that has no name and fails Enum.IsDefined. A
 * few sets reuse another set's numbers, so a cast between them lands on the matching name, and
 * none carries the Flags attribute even where its values are distinct bits.
 */
namespace DRASATRO.XGantt {
    using System;
    


    
    
    /// <summary>
    /// Declared out of numeric order: the default value, and so any field never assigned, is
    /// vcInTable (0), not the first member listed.
    /// </summary>
    public enum VcLocation
    {
        vcInDiagram = 1,
        vcInTable = 0,
    }

    /// <summary>
    /// The engine's interaction modes, as VcInteractionModeChangingEventArgs hands them on; the values
    /// come from the engine unchanged.
    /// </summary>
    public enum VcInteractionMode
    {
    }

    #region VcMapType Enum

    /// <summary>
    /// Numbers skip 2, 4 and 5, so (VcMapType)2 is an unnamed value; the default is vcAnyMap.
    /// </summary>
    public enum VcMapType {
                vcAnyMap = 0,
                vcColorMap = 1,
                vcPatternMap = 3,
                vcTextMap = 6,
                vcGraphicsFileMap = 7,
                vcFontMap = 8,
                vcMillimeterMap = 9,
                vcNumberMap = 10,
    }
    
    #endregion

    #region VcModificationTypes Enum

    /// <summary>
    /// Every member except vcNothing is a distinct power of two, so members can be OR-ed into one
    /// value and tested with HasFlag or a bitwise AND. Without the Flags attribute, ToString on a
    /// combined value prints the number: vcStartModified | vcEndModified gives 6 rather than a list
    /// of names. HasFlag(vcNothing) is true for any value, so test for no change with == vcNothing
    /// instead.
    /// </summary>
    public enum VcModificationTypes {
                vcNothing = 0,
                vcAnything = 1,
                vcStartModified = 2,
                vcEndModified = 4,
                vcMoved = 8,
                vcChangedGroup = 16,
                vcModifiedBySchedule = 32,
                /// <summary>
                /// Declared before the 64 member, but declaration order has no effect on the
                /// numbers; the bits used run from 1 to 128 with no overlap.
                /// </summary>
                vcModifiedByResourceScheduling = 128,
                vcHierarchyModified = 64,
    }
    
    #endregion

    #region VcMonth Enum

    /// <summary>
    /// Numbered 1 to 12 like DateTime.Month, so (VcMonth)date.Month needs no offset, while
    /// default(VcMonth) is 0, which has no name. To reach the month text in VcTextEntryIndex
    /// subtract one: vcMarch (3) maps to 2200 + 3 - 1 = 2202, vcTXERibMon2.
    /// </summary>
    public enum VcMonth {
                vcJanuary = 1,
                vcFebruary = 2,
                vcMarch = 3,
                vcApril = 4,
                vcMay = 5,
                vcJune = 6,
                vcJuly = 7,
                vcAugust = 8,
                vcSeptember = 9,
                vcOctober = 10,
                vcNovember = 11,
                vcDecember = 12,
    }
    
    #endregion

    #region VcNodeMoveMode Enum

    public enum VcNodeMoveMode {
                vcNodeMoveModeNoMove = 0,
                vcNodeMoveModeX = 1,
                vcNodeMoveModeY = 2,
                /// <summary>
                /// Equals vcNodeMoveModeX | vcNodeMoveModeY (1 | 2 = 3), so a bitwise test for bit
                /// 1 or bit 2 also matches this member; vcNodeMoveModeAutomaticXOrY (4) shares no
                /// bit with either, and vcNodeMoveModeNoMove (0) is the default.
                /// </summary>
                vcNodeMoveModeXY = 3,
                vcNodeMoveModeAutomaticXOrY = 4,
    }
    
    #endregion

    #region VcNodeReferencePoint Enum

    /// <summary>
    /// The nine values 21 to 29 lay out a 3 by 3 grid row by row, top to bottom and left to right:
    /// for a value v, row = (v - 21) / 3 and column = (v - 21) % 3, so vcNRPCenterRight (26) gives
    /// 5, row 1, column 2. VcPrinterAlignment uses the same numbers in the same order, so a cast
    /// between the two keeps the position. Default 0 is unnamed.
    /// </summary>
    public enum VcNodeReferencePoint {
                vcNRPTopLeft = 21,
                vcNRPTopCenter = 22,
                vcNRPTopRight = 23,
                vcNRPCenterLeft = 24,
                vcNRPCenterCenter = 25,
                vcNRPCenterRight = 26,
                vcNRPBottomLeft = 27,
                vcNRPBottomCenter = 28,
                vcNRPBottomRight = 29,
    }
    
    #endregion

    #region VcNodeSnapTargetMode Enum

    /// <summary>
    /// vcNSTMAutomatically and vcNSTMYesOnUserSelection carry the same numbers as the two members
    /// of VcSnapTargetNodesSelectionMode, so a cast between the enums keeps them; vcNSTMNo (0) has
    /// no counterpart there and is this enum's default.
    /// </summary>
    public enum VcNodeSnapTargetMode {
                vcNSTMNo = 0,
                vcNSTMAutomatically = 1,
                vcNSTMYesOnUserSelection = 2,
    }
    
    #endregion

    #region VcNodeSortingOrder Enum

    /// <summary>
    /// Starts at 1, so default(VcNodeSortingOrder) is neither member.
    /// </summary>
    public enum VcNodeSortingOrder {
                vcAscending = 1,
                vcDescending = 2,
    }
    
    #endregion

    #region VcNonWorkIntervalShape Enum

    /// <summary>
    /// vcNo (0) is the default; vcRectangle is 112 rather than the next number after 2, so a range
    /// check such as value &lt;= vcEmptyArea leaves it out.
    /// </summary>
    public enum VcNonWorkIntervalShape {
                vcRectangle = 112,
                vcLine = 1,
                vcEmptyArea = 2,
                vcNo = 0,
    }
    
    #endregion

    #region VcNumericAnnotationPosition Enum

    /// <summary>
    /// Numbers run opposite to the percentages: percent = 90 - 20 * value, so vc30PercentFromTop
    /// (3) gives 90 - 60 = 30. Default 0 is vc90PercentFromTop, and a &lt; b means a sits a larger
    /// percentage from the top than b.
    /// </summary>
    public enum VcNumericAnnotationPosition {
                vc10PercentFromTop = 4,
                vc30PercentFromTop = 3,
                vc50PercentFromTop = 2,
                vc70PercentFromTop = 1,
                vc90PercentFromTop = 0,
    }
    
    #endregion

    #region VcObjectType Enum

    /// <summary>
    /// vcObjTypeNone (0) is the default; no member uses 16, so (VcObjectType)16 is unnamed.
    /// </summary>
    public enum VcObjectType {
                vcObjTypeNone = 0,
                vcObjTypeNodeInTable = 1,
                vcObjTypeNodeInDiagram = 2,
                vcObjTypeLinkCollection = 3,
                vcObjTypeTable = 4,
                vcObjTypeTableCaption = 5,
                vcObjTypeTimeScale = 6,
                vcObjTypeGroup = 7,
                /// <summary>
                /// Shares 7 with vcObjTypeGroup, so the two compare equal, cannot both be case
                /// labels in one switch, and ToString on 7 may print either name;
                /// vcObjTypeGroupInDiagram is a separate value, 11.
                /// </summary>
                vcObjTypeGroupInTable = 7,
                vcObjTypeLayer = 8,
                vcObjTypeDateLine = 9,
                vcObjTypeNumericScale = 10,
                vcObjTypeGroupInDiagram = 11,
                vcObjTypeCurve = 12,
                vcObjTypeHistogram = 13,
                vcObjTypeSummaryNode = 14,
                vcObjTypeBox = 15,
                vcObjTypeNodeInLegend = 17,
                vcObjTypeCalendarGrid = 18,
                vcObjTypeSash = 19,
    }
    
    #endregion

    #region VcOperator Enum

    /// <summary>
    /// Operators come in blocks by operand type: strings 1 to 8, ints 9 to 16, dates 25 to 32,
    /// doubles 33 to 40, with 17 to 24 unnamed and vcInvalidOp (0) the default. In every block
    /// Equal/NotEqual and In/NotIn sit on an odd number and the even number after it.
    /// </summary>
    public enum VcOperator {
                vcInvalidOp = 0,
                /// <summary>
                /// In the string block each operator is followed by its Not form one higher, for
                /// example vcStringContains (5) and vcStringNotContains (6).
                /// </summary>
                vcStringEqual = 1,
                vcStringNotEqual = 2,
                vcStringBeginsWith = 3,
                vcStringNotBeginsWith = 4,
                vcStringContains = 5,
                vcStringNotContains = 6,
                vcStringIn = 7,
                vcStringNotIn = 8,
                /// <summary>
                /// The int, date and double blocks share one layout, so the date operator is the
                /// int one plus 16 and the double operator the int one plus 24: vcIntLess (11) + 16
                /// = 27 = vcDateEarlier, and 11 + 24 = 35 = vcDoubleLess.
                /// </summary>
                vcIntEqual = 9,
                vcIntNotEqual = 10,
                vcIntLess = 11,
                vcIntLessOrEqual = 12,
                vcIntGreater = 13,
                vcIntGreaterOrEqual = 14,
                vcIntIn = 15,
                vcIntNotIn = 16,
                vcDateEqual = 25,
                vcDateNotEqual = 26,
                vcDateEarlier = 27,
                vcDateEarlierOrEqual = 28,
                vcDateLater = 29,
                vcDateLaterOrEqual = 30,
                vcDateIn = 31,
                vcDateNotIn = 32,
                vcDoubleEqual = 33,
                vcDoubleNotEqual = 34,
                vcDoubleLess = 35,
                vcDoubleLessOrEqual = 36,
                vcDoubleGreater = 37,
                vcDoubleGreaterOrEqual = 38,
                vcDoubleIn = 39,
                vcDoubleNotIn = 40,
    }
    
    #endregion

    #region VcOrientation Enum

    /// <summary>
    /// Portrait is 41 and Landscape 42, declared in reverse; default 0 names neither.
    /// </summary>
    public enum VcOrientation {
                vcLandscape = 42,
                vcPortrait = 41,
    }
    
    #endregion

    #region VcPageNumberMode Enum

    /// <summary>
    /// The three numbers are unrelated and 0 is unnamed, so only the listed values pass
    /// Enum.IsDefined.
    /// </summary>
    public enum VcPageNumberMode {
                vcPColumnRow = 2,
                vcPRowColumn = 1596,
                vcPageNOfM = 1597,
    }
    
    #endregion

    #region VcPagebreakMode Enum

    /// <summary>
    /// vcPagebreakNone (0) is the default, so an unset field reads as that member.
    /// </summary>
    public enum VcPagebreakMode {
                vcPagebreakNone = 0,
                vcPagebreakAfterEachGroup = 1,
                vcPagebreakOnPageFull = 2,
    }
    
    #endregion

    #region VcPaperSize Enum

    /// <summary>
    /// Numbers are non-consecutive and 0 is unnamed; any other int cast to this type carries no
    /// name.
    /// </summary>
    public enum VcPaperSize {
                vcUS_LETTER = 1,
                vcUS_LEGAL = 5,
                vcDIN_A3 = 8,
                vcDIN_A4 = 9,
                vcISO_C = 24,
                vcISO_D = 25,
                vcISO_E = 26,
                vcDIN_A2 = 66,
    }
    
    #endregion

    #region VcPrintOutputFormat Enum

    /// <summary>
    /// vcVMF (0) is the default and no member uses 6.
    /// </summary>
    public enum VcPrintOutputFormat {
                vcVMF = 0,
                vcWMF = 1,
                vcBMP = 2,
                vcEPS = 3,
                vcGIF = 4,
                vcJPG = 5,
                vcPNG = 7,
                vcTIF = 8,
                vcEMF = 9,
                vcWMFWithEMFIncluded = 10,
                vcEMFWithEMFPlusIncluded = 11,
                vcEMFPlus = 12,
                vcPNGObservingPageLayout = 13,
    }
    
    #endregion

    #region VcPrintResultState Enum

    /// <summary>
    /// vcPrintingSucceeded is 0 and each failure is a positive number, so result !=
    /// vcPrintingSucceeded covers every listed failure, and a freshly declared field reads as
    /// success.
    /// </summary>
    public enum VcPrintResultState {
                vcPrintingSucceeded = 0,
                vcNoPrinterInstalled = 1,
                vcPrintingAbortedByUser = 2,
                vcPrintingAbortedByDriver = 3,
                vcUnprintablePageLayout = 4,
                vcPrinterNotFound = 5,
    }
    
    #endregion

    #region VcPrinterAlignment Enum

    /// <summary>
    /// Same numbers 21 to 29 in the same row-by-row order as VcNodeReferencePoint: vcPBottomLeft
    /// (27) gives 27 - 21 = 6, row 2, column 0.
    /// </summary>
    public enum VcPrinterAlignment {
                vcPTopLeft = 21,
                vcPTopCenter = 22,
                vcPTopRight = 23,
                vcPCenterLeft = 24,
                vcPCenterCenter = 25,
                vcPCenterRight = 26,
                vcPBottomLeft = 27,
                vcPBottomCenter = 28,
                vcPBottomRight = 29,
    }
    
    #endregion

    #region VcResetAction Enum

    /// <summary>
    /// vcRemoveGroups is 0 while the others are single bits, so OR-ing vcRemoveGroups into a
    /// combination changes nothing and HasFlag(vcRemoveGroups) is true for every value; compare
    /// with == to detect it. vcRemoveNodes | vcEmptyAllDataTables is 5, which has no name.
    /// </summary>
    public enum VcResetAction {
                vcRemoveGroups = 0,
                vcRemoveNodes = 1,
                vcReloadConfiguration = 2,
                vcEmptyAllDataTables = 4,
    }
    
    #endregion

    #region VcResourceSchedulingCapacityType Enum

    /// <summary>
    /// vcResSchedCTInfinite is 0 and so the default; vcResSchedCTFinite is -1, so an int check such
    /// as &gt; 0 matches neither member.
    /// </summary>
    public enum VcResourceSchedulingCapacityType {
                vcResSchedCTFinite = -1,
                vcResSchedCTInfinite = 0,
    }
    
    #endregion

    #region VcResourceSchedulingMinimumMaximumLoadType Enum

    /// <summary>
    /// vcResSchedPercentageValues (0) is the default; no member uses 1.
    /// </summary>
    public enum VcResourceSchedulingMinimumMaximumLoadType {
                vcResSchedPercentageValues = 0,
                vcResSchedAbsoluteValues = 2,
    }
    
    #endregion

    #region VcResourceSchedulingPlanningStrategy Enum

    /// <summary>
    /// vcResSchedPSJIT (0) is the default and vcResSchedPSASAP is -1. VcResourceSchedulingType uses
    /// 1 for ASAP and 2 for JIT, so casting between the two enums does not keep the name:
    /// (VcResourceSchedulingType)vcResSchedPSJIT is 0, which is unnamed there.
    /// </summary>
    public enum VcResourceSchedulingPlanningStrategy {
                vcResSchedPSASAP = -1,
                vcResSchedPSJIT = 0,
    }
    
    #endregion

    #region VcResourceSchedulingResourceSelectionStrategy Enum

    /// <summary>
    /// vcResSchedRSLeastLoaded (0) is the default and vcResSchedRSSequential is -1; numbers 3 to 5
    /// are unnamed.
    /// </summary>
    public enum VcResourceSchedulingResourceSelectionStrategy {
                vcResSchedRSSequential = -1,
                vcResSchedRSLeastLoaded = 0,
                vcResSchedRSMostLoaded = 1,
                vcResSchedRSHighestEfficiency = 2,
                vcResSchedRSFirstAvailable = 6,
    }
    
    #endregion

    #region VcResourceSchedulingResourceType Enum

    /// <summary>
    /// vcResSchedWork (0) is the default; vcResSchedTiming is -1.
    /// </summary>
    public enum VcResourceSchedulingResourceType {
                vcResSchedTiming = -1,
                vcResSchedWork = 0,
                vcResSchedMaterial = 1,
    }
    
    #endregion

    #region VcResourceSchedulingType Enum

    /// <summary>
    /// Starts at 1, so default(VcResourceSchedulingType) is unnamed.
    /// </summary>
    public enum VcResourceSchedulingType {
                vcResSchedASAP = 1,
                vcResSchedJIT = 2,
    }
    
    #endregion

    #region VcResourceSchedulingWarningType Enum

    /// <summary>
    /// The 26 members run 0 to 25 with no gap or repeat, so an array of length 26 indexed by
    /// (int)value covers every member, and Enum.GetValues returns them in that order. The default
    /// is vcResSchedAssignmentNoDataRecords, a real member, so an unset field cannot be told apart
    /// from that warning.
    /// </summary>
    public enum VcResourceSchedulingWarningType {
                vcResSchedAssignmentNoDataRecords = 0,
                vcResSchedAssignmentNoResourceID = 1,
                vcResSchedAssignmentResourceNotFound = 2,
                vcResSchedAssignmentNoOperationID = 3,
                vcResSchedAssignmentOperationNotFound = 4,
                vcResSchedAssignmentTimingResourceMultiple = 5,
                vcResSchedOperationNoTaskID = 6,
                vcResSchedOperationTaskNotFound = 7,
                vcResSchedTaskQuantityIsZero = 8,
                vcResSchedTaskDueDateEarlierThanReleaseDate = 9,
                vcResSchedResourceGroupResourceNotFound = 10,
                vcResSchedResourceInputCurveNotFound = 11,
                vcResSchedResourceInputCurveIsCompletelyZero = 12,
                vcResSchedResourceOutputCurveNotFound = 13,
                vcResSchedResourceOutputCurveOfFalseType = 14,
                vcResSchedOperationStartLockDateOutOfRange = 15,
                vcResSchedTaskReleaseDateOutOfRange = 16,
                vcResSchedTaskDueDateOutOfRange = 17,
                vcResSchedTaskDueDateEqualToReleaseDate = 18,
                vcResSchedOperationOverlapQuantityOutOfRange = 19,
                vcResSchedOperationWorkInProcessOutOfRange = 20,
                vcResSchedResourceHistogramNotFound = 21,
                vcResSchedResourceCalendarNotFound = 22,
                vcResSchedAssignmentLoadPerItemIsZero = 23,
                vcResSchedOperationLoadPerItemIsZero = 24,
                vcResSchedTaskCapacityDemandBeyondLimit = 25,
    }
    
    #endregion

    #region VcResourceSchedulingWorkInProcessType Enum

    /// <summary>
    /// vcResSchedWIPCompleted (0) is the default and vcResSchedWIPPercentage is -1.
    /// </summary>
    public enum VcResourceSchedulingWorkInProcessType {
                vcResSchedWIPPercentage = -1,
                vcResSchedWIPCompleted = 0,
                vcResSchedWIPRemaining = 1,
    }
    
    #endregion

    #region VcReturnStatus Enum

    /// <summary>
    /// vcRetStatFalse is 0 and the others are single bits 1, 2 and 4, so they can be combined;
    /// HasFlag(vcRetStatFalse) is true for every value, so test it with ==. Being 0, vcRetStatFalse
    /// is also the default.
    /// </summary>
    public enum VcReturnStatus {
                vcRetStatFalse = 0,
                vcRetStatOK = 1,
                vcRetStatDefault = 2,
                vcRetStatNoPopup = 4,
    }
    
    #endregion

    #region VcRibbonObserveDST Enum

    public enum VcRibbonObserveDST {
                /// <summary>
                /// default(VcRibbonObserveDST) is vcRODNo (0), not this member; a field left unset
                /// reads as No, so vcRODDefault has to be assigned explicitly.
                /// </summary>
                vcRODDefault = -9999,
                vcRODYes = 1,
                vcRODNo = 0,
            }
    
    #endregion

    #region VcRibbonPosition Enum

    /// <summary>
    /// vcRPNone (0) is the default.
    /// </summary>
    public enum VcRibbonPosition {
                vcRPNone = 0,
                vcRPTop = 1,
                vcRPBottom = 2,
    }
    
    #endregion

    #region VcRibbonTickPosition Enum

    /// <summary>
    /// Only 1044 and 1045 are named; default 0 is not.
    /// </summary>
    public enum VcRibbonTickPosition {
                vcTPAbove = 1044,
                vcTPBelow = 1045,
    }
    
    #endregion

    #region VcRibbonType Enum

    /// <summary>
    /// Members 1 to 8 ascend from year to second, so &lt; and &gt; order them in that sequence, but
    /// vcShiftRibbon (12) and the fiscal members (3001, 3002) compare greater than vcSecondRibbon.
    /// vcDayRibbon through vcSecondRibbon share 5 to 8 with VcTimeUnit, so
    /// (VcRibbonType)VcTimeUnit.vcHour is vcHourRibbon. Default 0 is unnamed.
    /// </summary>
    public enum VcRibbonType {
                vcYearRibbon = 1,
                vcQuarterRibbon = 2,
                vcMonthRibbon = 3,
                vcWeekRibbon = 4,
                vcDayRibbon = 5,
                vcHourRibbon = 6,
                vcMinuteRibbon = 7,
                vcSecondRibbon = 8,
                vcShiftRibbon = 12,
                vcFiscalYearRibbon = 3001,
                vcFiscalQuarterRibbon = 3002,
    }
    
    #endregion

    #region VcSashType Enum

    /// <summary>
    /// Starts at 1; default 0 is unnamed.
    /// </summary>
    public enum VcSashType {
                vcLeftTableDiagramSash = 1,
                vcRightTableDiagramSash = 2,
                vcDiagramHistogramSash = 3,
    }
    
    #endregion

    #region VcScalingMode Enum

    /// <summary>
    /// vcZoomFactor (0) is the default.
    /// </summary>
    public enum VcScalingMode {
                vcZoomFactor = 0,
                vcFitToPageCount = 1,
                vcZoomWithHorizontalFit = 2,
    }
    
    #endregion

    #region VcScrollAction Enum

    public enum VcScrollAction {
                /// <summary>
                /// The only negative member; default 0 is not this member but
                /// vcScrollActionSBLineUp and its alias vcScrollActionSBLineLeft.
                /// </summary>
                vcScrollActionSBNothing = -1,

        // arrow button clicked
                vcScrollActionSBLineUp = 0,
                /// <summary>
                /// Each horizontal member shares its number with a vertical one, here 0, so the
                /// value alone cannot tell up from left and the axis has to come from somewhere
                /// other than this value. Equal numbers also mean two aliases cannot both be case
                /// labels in one switch, and ToString may print either name.
                /// </summary>
                vcScrollActionSBLineLeft = 0,
                vcScrollActionSBLineDown = 1,
                vcScrollActionSBLineRight = 1,

        // page button clicked
                vcScrollActionSBPageUp = 2,
                vcScrollActionSBPageLeft = 2,
                vcScrollActionSBPageDown = 3,
                vcScrollActionSBPageRight = 3,

        // scrollbar thumb
                vcScrollActionSBThumbPosition = 4,
                /// <summary>
                /// The thumb members 4 and 5 have one name each, unlike the arrow and page members
                /// above.
                /// </summary>
                vcScrollActionSBThumbTrack = 5,

        // additional
                vcScrollActionAutoscrollLeft = 101,
                /// <summary>
                /// From 101 up the pairs repeat the alias pattern: 101 is left and up, 102 right
                /// and down, and likewise for the wheel (105, 106) and thumb track (107, 108); only
                /// 103 and 104 have a single name.
                /// </summary>
                vcScrollActionAutoscrollUp = 101,
                vcScrollActionAutoscrollRight = 102,
                vcScrollActionAutoscrollDown = 102,
                vcScrollActionScrollHome = 103,
                vcScrollActionScrollEnd = 104,
                vcScrollActionMouseWheelLeft = 105,
                vcScrollActionMouseWheelUp = 105,
                vcScrollActionMouseWheelRight = 106,
                vcScrollActionMouseWheelDown = 106,
                vcScrollActionThumbTrackLeft = 107,
                vcScrollActionThumbTrackUp = 107,
                vcScrollActionThumbTrackRight = 108,
                vcScrollActionThumbTrackDown = 108,
    }
    
    #endregion

    #region VcScrollOrientation Enum

    /// <summary>
    /// Starts at 1; default 0 is unnamed.
    /// </summary>
    public enum VcScrollOrientation {
                vcHorizontal = 1,
                vcVertical = 2,
    }
    
    #endregion

    #region VcSelectionType Enum

    /// <summary>
    /// vcAll (0) is the default; numbers 3 to 5 are unnamed.
    /// </summary>
    public enum VcSelectionType {
                vcAll = 0,
                vcAllVisible = 1,
                vcSelected = 2,
                vcAllLinksInCycles = 6,
                vcAllLinksCausingCycles = 7,
    }
    
    #endregion

    #region VcSnapTargetNodesSelectionMode Enum

    /// <summary>
    /// Same numbers as the matching VcNodeSnapTargetMode members; this enum has no 0 member, so
    /// casting vcNSTMNo into it gives an unnamed value.
    /// </summary>
    public enum VcSnapTargetNodesSelectionMode {
                vcAutomatically = 1,
                vcUserSelection = 2,
    }
    
    #endregion

    #region VcTableFormatFieldPosition Enum

    /// <summary>
    /// Numbers are neither consecutive nor in declaration order; vcSplitLeftOf (0) is the default.
    /// </summary>
    public enum VcTableFormatFieldPosition {
                vcSplitLeftOf = 0,
                vcSplitAbove = 17,
                vcSplitBelow = 19,
                vcSplitRightOf = 4,
                vcLineAbove = 33,
                vcLineBelow = 35,
    }
    
    #endregion

    #region VcTablePosition Enum

    /// <summary>
    /// vcLeftTable (0) is the default, and the two values can serve as a 0-or-1 index.
    /// </summary>
    public enum VcTablePosition {
                vcLeftTable = 0,
                vcRightTable = 1,
    }
    
    #endregion

    #region VcTextEntryIndex Enum

    public enum VcTextEntryIndex {
                /// <summary>
                /// Values form blocks by name prefix: vcTXEDlg from 2008, vcTXECtxmen from 2100,
                /// vcTXERib from 2200, two window titles at 2230 and 2240, vcTXEPrctBt from 2301,
                /// vcTXEPrctMt from 2401, vcTXEPrctDt from 2501, vcTXEInfWnd from 2600 plus 12600,
                /// vcTXEErrTxt from 2700 and vcTXERelType from 3000. Numbers inside blocks have
                /// gaps, so iterate with Enum.GetValues rather than a numeric loop; default 0 is
                /// unnamed.
                /// </summary>
                vcTXEDlgTscIdd = 2008,
                vcTXEDlgTscIdok = 2009,
                vcTXEDlgTscIdcancel = 2010,
                vcTXEDlgTscStartDate = 2011,
                vcTXEDlgTscEndDate = 2012,
                vcTXEDlgTscScale = 2013,
                vcTXEDlgNedIdd = 2014,
                vcTXEDlgNedIdok = 2015,
                vcTXEDlgNedIdcancel = 2016,
                vcTXEDlgNedNamesColStr = 2018,
                vcTXEDlgNedValuesColStr = 2019,
                vcTXEDlgNedActivitiesLeft = 2020,
                vcTXEDlgNedCaptionPrefix = 2024,
                vcTXEDlgNedIdapply = 2027,
                vcTXEDlgNedIdhelp = 2028,
                vcTXEDlgNedIdclose = 2029,
                vcTXEDlgNedTTGotoFirst = 2032,
                vcTXEDlgNedTTGotoPrev = 2033,
                vcTXEDlgNedTTGotoNext = 2034,
                vcTXEDlgNedTTGotoLast = 2035,
                vcTXEDlgLegIdd = 2040,
                vcTXEDlgLegIdok = 2041,
                vcTXEDlgLegIdcancel = 2042,
                vcTXEDlgLegLegendTitleVisible = 2043,
                vcTXEDlgLegLegendTitleFont = 2044,
                vcTXEDlgLegLegendElements = 2045,
                vcTXEDlgLegArrangement = 2046,
                vcTXEDlgLegFixedToRows = 2047,
                vcTXEDlgLegFixedToColumns = 2048,
                vcTXEDlgLegFixedToRowsAndColumns = 2049,
                vcTXEDlgLegMargins = 2050,
                vcTXEDlgLegTopMargin = 2051,
                vcTXEDlgLegBottomMargin = 2052,
                vcTXEDlgLegLegendFont = 2053,
                vcTXECtxmenEditNode = 2100,
                vcTXECtxmenDeleteNode = 2101,
                vcTXECtxmenDeleteLink = 2102,
                vcTXECtxmenInvertSelection = 2103,
                vcTXECtxmenTimeScaleEditor = 2104,
                vcTXECtxmenToggleDateline = 2105,
                vcTXECtxmenDateLineGrid = 2106,
                vcTXECtxmenGrouped = 2107,
                vcTXECtxmenCancelGrouping = 2108,
                vcTXECtxmenGroupingOptions = 2109,
                vcTXECtxmenGroupSortingOptions = 2110,
                vcTXECtxmenBarGroupBelow = 2111,
                vcTXECtxmenBarGroupSepLine = 2112,
                vcTXECtxmenGroupExpand = 2113,
                vcTXECtxmenGroupCollapse = 2114,
                vcTXECtxmenGroupDelete = 2115,
                vcTXECtxmenArrowMode = 2116,
                vcTXECtxmenCreateNodeMode = 2117,
                vcTXECtxmenCreateLinkMode = 2118,
                vcTXECtxmenPageLayout = 2119,
                vcTXECtxmenFilePrintSetup = 2120,
                vcTXECtxmenFilePrintPreview = 2121,
                vcTXECtxmenFilePrint = 2122,
                vcTXECtxmenGraphicExport = 2123,
                vcTXECtxmenGroupNodesOptimized = 2124,
                vcTXECtxmenGroupNodesOverlaid = 2125,
                vcTXECtxmenGroupNodesBelow = 2126,
                vcTXECtxmenGroupNodesInOneRow = 2127,
                vcTXECtxmenGroupExpandRowsBelow = 2128,
                vcTXECtxmenGroupCollapseRowsBelow = 2129,
                vcTXECtxmenInsertCurvePointMode = 2130,
                vcTXECtxmenDeleteCurvePoint = 2131,
                vcTXECtxmenUnmarkAllCurves = 2132,
                vcTXECtxmenGroupOutlineOutdent = 2133,
                vcTXECtxmenGroupOutlineIndent = 2134,
                vcTXECtxmenCreateBoxMode = 2135,
                vcTXECtxmenReOptimizeNodesInGroup = 2136,
                /// <summary>
                /// Numbers jump from 2136 to 2154, so 2137 to 2153 are unnamed.
                /// </summary>
                vcTXECtxmenEditLink = 2154,
                vcTXECtxmenSubDiagram = 2155,
                vcTXECtxmenFullDiagram = 2156,
                vcTXECtxmenShowWorldView = 2157,
                vcTXECtxmenShowLegendView = 2158,
                vcTXECtxmenUpdateLegend = 2159,
                vcTXECtxmenEditGroup = 2160,
                vcTXECtxmenAnchorBox = 2161,
                vcTXECtxmenUnanchorBox = 2162,
                /// <summary>
                /// Twelve consecutive members, index 0 to 11, at 2200 + index: index 4 is 2204,
                /// vcTXERibMon4. VcMonth starts at 1, so month m maps to 2199 + m.
                /// </summary>
                vcTXERibMon0 = 2200,
                vcTXERibMon1 = 2201,
                vcTXERibMon2 = 2202,
                vcTXERibMon3 = 2203,
                vcTXERibMon4 = 2204,
                vcTXERibMon5 = 2205,
                vcTXERibMon6 = 2206,
                vcTXERibMon7 = 2207,
                vcTXERibMon8 = 2208,
                vcTXERibMon9 = 2209,
                vcTXERibMon10 = 2210,
                vcTXERibMon11 = 2211,
                /// <summary>
                /// Seven day members at 2212 + index, index 0 to 6, directly after the month block:
                /// index 3 is 2215, vcTXERibDay3.
                /// </summary>
                vcTXERibDay0 = 2212,
                vcTXERibDay1 = 2213,
                vcTXERibDay2 = 2214,
                vcTXERibDay3 = 2215,
                vcTXERibDay4 = 2216,
                vcTXERibDay5 = 2217,
                vcTXERibDay6 = 2218,
                /// <summary>
                /// Four quarter members at 2219 + index, so index 2 is 2221, vcTXERibQuar2.
                /// </summary>
                vcTXERibQuar0 = 2219,
                vcTXERibQuar1 = 2220,
                vcTXERibQuar2 = 2221,
                vcTXERibQuar3 = 2222,
                vcTXERibCW = 2223,
                vcTXERiboclock = 2224,
                vcTXERibAM = 2225,
                vcTXERibPM = 2226,
                vcTXEWorldViewWindowTitle = 2230,
                vcTXELegendViewWindowTitle = 2240,
                /// <summary>
                /// Button texts run 2301 to 2319 without a gap, then skip 2320 to reach 2321.
                /// </summary>
                vcTXEPrctBtOk = 2301,
                vcTXEPrctBtCancel = 2302,
                vcTXEPrctBtClose = 2303,
                vcTXEPrctBtPrevious = 2304,
                vcTXEPrctBtNext = 2305,
                vcTXEPrctBtAll = 2306,
                vcTXEPrctBtSingle = 2307,
                vcTXEPrctBtFitToPage = 2308,
                vcTXEPrctBtZoomIn = 2309,
                vcTXEPrctBtZoomOut = 2310,
                vcTXEPrctBtPageLayout = 2311,
                vcTXEPrctBtPrinterSetup = 2312,
                vcTXEPrctBtPrint = 2313,
                vcTXEPrctBtOptions = 2314,
                vcTXEPrctBtSpool = 2315,
                vcTXEPrctBtClipboard = 2316,
                vcTXEPrctBtExport = 2317,
                vcTXEPrctBtApply = 2318,
                vcTXEPrctBtZoomPrint = 2319,
                vcTXEPrctBtPreviewZoomFactorItems = 2321,
                /// <summary>
                /// Message texts skip 2414 and the range 2419 to 2433.
                /// </summary>
                vcTXEPrctMtVersion = 2401,
                vcTXEPrctMtPrintingNotPossible = 2402,
                vcTXEPrctMtPrinterBusy = 2403,
                vcTXEPrctMtValueOutOfRange = 2404,
                vcTXEPrctMtWrongCharacter = 2405,
                vcTXEPrctMtLeftMargin = 2406,
                vcTXEPrctMtTopMargin = 2407,
                vcTXEPrctMtRightMargin = 2408,
                vcTXEPrctMtBottomMargin = 2409,
                vcTXEPrctMtWillBeAdjustedTo = 2410,
                vcTXEPrctMtPrinterNotInstalled = 2411,
                vcTXEPrctMtModifyPageLayout = 2412,
                vcTXEPrctMtSelectPaperSize = 2413,
                vcTXEPrctMtExportNotPossible = 2415,
                vcTXEPrctMtPaperWidthToLarge = 2416,
                vcTXEPrctMtPaperHeightToLarge = 2417,
                vcTXEPrctMtWarning = 2418,
                vcTXEPrctMtAdjustLeftAndRightMargin = 2434,
                vcTXEPrctMtAdjustRightAndLeftMargin = 2435,
                vcTXEPrctMtAdjustTopAndBottomMargin = 2436,
                vcTXEPrctMtAdjustBottomAndTopMargin = 2437,
                vcTXEPrctMtTimeColumnStartAndEndIncorrect = 2438,
                /// <summary>
                /// This block skips 2563 and the range 2569 to 2573.
                /// </summary>
                vcTXEPrctDtApplicationName = 2501,
                vcTXEPrctDtProjectName = 2502,
                vcTXEPrctDtPortName = 2503,
                vcTXEPrctDtDeviceName = 2504,
                vcTXEPrctDtTo = 2505,
                vcTXEPrctDtPrint = 2506,
                vcTXEPrctDtReduceExpand = 2507,
                vcTXEPrctDtFitToPage = 2508,
                vcTXEPrctDtPercent = 2509,
                vcTXEPrctDtPagesMaxWidth = 2510,
                vcTXEPrctDtPagesMaxHeight = 2511,
                vcTXEPrctDtAssemblyPages = 2512,
                vcTXEPrctDtSinglePages = 2513,
                vcTXEPrctDtAddCuttingMarks = 2514,
                vcTXEPrctDtFrameOutside = 2515,
                vcTXEPrctDtFrameForEachPage = 2516,
                vcTXEPrctDtSuppressEmptyPages = 2517,
                vcTXEPrctDtPageNumbers = 2518,
                vcTXEPrctDtTop = 2519,
                vcTXEPrctDtLeft = 2520,
                vcTXEPrctDtBottom = 2521,
                vcTXEPrctDtRight = 2522,
                vcTXEPrctDtColorPrint = 2523,
                vcTXEPrctDtGrayShadesPrint = 2524,
                vcTXEPrctDtBlackAndWhitePrint = 2525,
                vcTXEPrctDtAlignment = 2526,
                vcTXEPrctDtScaling = 2527,
                vcTXEPrctDtOptions = 2528,
                vcTXEPrctDtMargins = 2529,
                vcTXEPrctDtCm = 2530,
                vcTXEPrctDtOutput = 2531,
                vcTXEPrctDtPageLayout = 2532,
                vcTXEPrctDtPagePreview = 2533,
                vcTXEPrctDtDriverName = 2534,
                vcTXEPrctDtSpoolFileName = 2535,
                vcTXEPrctDtPrinterSetup = 2536,
                vcTXEPrctDtPortrait = 2537,
                vcTXEPrctDtLandscape = 2538,
                vcTXEPrctDtPapersize = 2539,
                vcTXEPrctDtOrientation = 2540,
                vcTXEPrctDtDriver = 2541,
                vcTXEPrctDtRollmedia = 2542,
                vcTXEPrctDtSendToPrinter = 2543,
                vcTXEPrctDtSendToSpooler = 2544,
                vcTXEPrctDtSendToClipboard = 2545,
                vcTXEPrctDtSendToMetafile = 2546,
                vcTXEPrctDtWindows = 2547,
                vcTXEPrctDtPostscript = 2548,
                vcTXEPrctDtHpgl2 = 2549,
                vcTXEPrctDtEps = 2550,
                vcTXEPrctDtGmf = 2551,
                vcTXEPrctDtWmf = 2552,
                vcTXEPrctDtWayOfOutput = 2553,
                vcTXEPrctDtOutputFormat = 2554,
                vcTXEPrctDtMessage = 2555,
                vcTXEPrctDtPrintingPage = 2556,
                vcTXEPrctDtOff = 2557,
                vcTXEPrctDtEnableTable = 2558,
                vcTXEPrctDtEnableDiagram = 2559,
                vcTXEPrctDtAdjustTimescale = 2560,
                vcTXEPrctDtEnableBoth = 2561,
                vcTXEPrctDtPageDescription = 2562,
                vcTXEPrctDtPrintDate = 2564,
                vcTXEPrctDtRepeatTable = 2565,
                vcTXEPrctDtTableCols = 2566,
                vcTXEPrctDtExport = 2567,
                vcTXEPrctDtExportPage = 2568,
                vcTXEPrctDtCombinedFitToPage = 2574,
                vcTXEPrctDtTableColumnRange = 2575,
                vcTXEPrctDtFoldingMarksText = 2576,
                vcTXEPrctDtFoldingMarksItems = 2577,
                vcTXEPrctDtScalingMode = 2578,
                vcTXEPrctDtZoomFactor = 2579,
                vcTXEPrctDtMaxPages = 2580,
                vcTXEPrctDtCurrentValues = 2581,
                vcTXEPrctDtPageNumberingItems = 2582,
                vcTXEPrctDtAlignmentItems = 2583,
                vcTXEPrctDtFooterGroup = 2584,
                vcTXEPrctDtPagePadding = 2585,
                vcTXEPrctDtStatusBarCurrentValues = 2586,
                vcTXEPrctDtStatusBarSelectedPage = 2587,
                vcTXEPrctDtInch = 2588,
                vcTXEPrctDtTimeColumnStart = 2589,
                vcTXEPrctDtTimeColumnEnd = 2590,
                vcTXEPrctDtAdoptTableWidthOfView = 2591,
                /// <summary>
                /// 2600 to 2622 are contiguous.
                /// </summary>
                vcTXEInfWndStart = 2600,
                vcTXEInfWndEnd = 2601,
                vcTXEInfWndDuration = 2602,
                vcTXEInfWndDaySi = 2603,
                vcTXEInfWndDayPl = 2604,
                vcTXEInfWndHourSi = 2605,
                vcTXEInfWndHourPl = 2606,
                vcTXEInfWndMinSi = 2607,
                vcTXEInfWndMinPl = 2608,
                vcTXEInfWndSecSi = 2609,
                vcTXEInfWndSecPl = 2610,
                vcTXEInfWndCreateActivity = 2611,
                vcTXEInfWndMoveActivity = 2612,
                vcTXEInfWndMoveLayer = 2613,
                vcTXEInfWndChangeStartDate = 2614,
                vcTXEInfWndChangeEndDate = 2615,
                vcTXEInfWndResizeBUW = 2616,
                vcTXEInfWndResizeNumericBUW = 2617,
                vcTXEInfWndChangeSectionStartDate = 2618,
                vcTXEInfWndCopyActivity = 2619,
                vcTXEInfWndDate = 2620,
                vcTXEInfWndChangeDurations = 2621,
                vcTXEInfWndMoveDateLine = 2622,
                /// <summary>
                /// Each of these four is a text entry above plus 10000: vcTXEInfWndStart (2600)
                /// becomes 12600 and vcTXEInfWndDate (2620) becomes 12620, so one can be derived
                /// from the other by adding or subtracting 10000.
                /// </summary>
                vcTXEInfWndStartValue = 12600,
                vcTXEInfWndEndValue = 12601,
                vcTXEInfWndDurationValue = 12602,
                vcTXEInfWndDateValue = 12620,
                /// <summary>
                /// Error texts run from 2700 to 2735 with no gap.
                /// </summary>
                vcTXEErrTxtDatetimeSyntaxError = 2700,
                vcTXEErrTxtDatetimeSyntaxCorrect = 2701,
                vcTXEErrTxtDatetimeNotFound = 2702,
                vcTXEErrTxtDatetimeCapitalYear = 2703,
                vcTXEErrTxtDatetimeCapitalMonth = 2704,
                vcTXEErrTxtDatetimeCapitalDay = 2705,
                vcTXEErrTxtDatetimeTooManyParameters = 2706,
                vcTXEErrTxtDatetimeWrongYearMin = 2707,
                vcTXEErrTxtDatetimeWrongYearMax = 2708,
                vcTXEErrTxtDatetimeWrongMonthText = 2709,
                vcTXEErrTxtDatetimeWrong = 2710,
                vcTXEErrTxtDatetimeMonth = 2711,
                vcTXEErrTxtDatetimeDay = 2712,
                vcTXEErrTxtDatetimeHour = 2713,
                vcTXEErrTxtDatetimeMinute = 2714,
                vcTXEErrTxtDatetimeSecond = 2715,
                vcTXEErrTxtDatetimeChar = 2716,
                vcTXEErrTxtDatetimeWrongFormat = 2717,
                vcTXEErrTxtSpinWrongUnitInserted = 2718,
                vcTXEErrTxtSpinWrongUnitNotInserted = 2719,
                vcTXEErrTxtSpinUnitInsert = 2720,
                vcTXEErrTxtSpinUnitNotInsert = 2721,
                vcTXEErrTxtSpinNumberMissing = 2722,
                vcTXEErrTxtSpinNumberFormatInt = 2723,
                vcTXEErrTxtSpinNumberFormatFloat = 2724,
                vcTXEErrTxtSpinNumberTooHigh = 2725,
                vcTXEErrTxtSpinNumberTooLow = 2726,
                vcTXEErrTxtSpinNoButton = 2727,
                vcTXEErrTxtSpinWrongFormatString = 2728,
                vcTXEErrTxtWrongLongInteger = 2729,
                vcTXEErrTxtEntryTooLong = 2730,
                vcTXEErrTxtStartNotEarlierThanEnd = 2731,
                vcTXEErrTxtEndNotLaterThanStart = 2732,
                vcTXEErrTxtStartNotLaterThanPrevSect = 2733,
                vcTXEErrTxtEndNotEarlierThanNextSect = 2734,
                vcTXEErrTxtCannotMoveToEmptyRow = 2735,
                /// <summary>
                /// The four members run 3000 to 3003 without a gap.
                /// </summary>
                vcTXERelTypeLongFS = 3000,
                vcTXERelTypeLongFF = 3001,
                vcTXERelTypeLongSS = 3002,
                vcTXERelTypeLongSF = 3003,
    }
    
    #endregion

    #region VcTimeUnit Enum

    /// <summary>
    /// Declared from 8 down to 5, so vcSecond &gt; vcDay is true despite the declaration order. The
    /// numbers match the VcRibbonType members of the same name, and default 0 is unnamed.
    /// </summary>
    public enum VcTimeUnit {
                vcSecond = 8,
                vcMinute = 7,
                vcHour = 6,
                vcDay = 5,
    }
    
    #endregion

    #region VcUnitSeparation Enum

    /// <summary>
    /// The numbers 4, 1 and 1035 are unrelated; default 0 is unnamed.
    /// </summary>
    public enum VcUnitSeparation {
                vcUSFullLine = 4,
                vcUSNone = 1,
                vcUSTick = 1035,
    }
    
    #endregion
}
