/*
 * Declares the integer codes used by the public chart API, with one enum per kind of setting or
 * argument. Every value is explicit and many sets have gaps, so only the listed numbers are
 * members. Several enums share codes, so a value read as one can be cast to another without
 * changing its number. No enum carries the Flags attribute, although two sets use powers of two.
 */
namespace DRASATRO.XGantt
{
    public enum VcArrangementType
    {
        vcArrangementTypeHierarchical = 2,

        vcArrangementTypeGroupwise = 1
    }

    public enum VcArrowKeyMode
    {
        vcNodeJumpToSnapTarget = 0x200,

        vcResizeOrMoveNode = 0x180,

        vcStandard = 0x7f
    }

    /// <summary>
    /// Uses -3, -2 and -1 for left, right and centered. These are the same codes as
    /// VcHorizontalAlignment and the three plain members of VcHorizontalRibbonTextAlignment.
    /// </summary>
    public enum VcBorderBoxAlignment
    {
        vcBBXARight = -2,

        vcBBXACentered = -1,

        vcBBXALeft = -3
    }

    /// <summary>
    /// Top positions run from 1 to 3, and bottom positions from 4 to 9, each in left, centered,
    /// right order. The legend position is 0x33, apart from both runs.
    /// </summary>
    public enum VcBorderBoxPosition
    {
        vcBBXPLegend = 0x33,

        vcBBXPBottomBottomRight = 9,

        vcBBXPBottomBottomCentered = 8,

        vcBBXPBottomBottomLeft = 7,

        vcBBXPBottomTopRight = 6,

        vcBBXPBottomTopCentered = 5,

        vcBBXPBottomTopLeft = 4,

        vcBBXPTopRight = 3,

        vcBBXPTopCentered = 2,

        vcBBXPTopLeft = 1
    }

    public enum VcBorderBoxType
    {
        vcBBXTLegend = 4,

        vcBBXTGraphics = 3,

        vcBBXTTextWithGraphics = 2,

        vcBBXTText = 1,

        vcBBXTNothing = 0
    }

    /// <summary>
    /// Each nonzero member is a distinct power of two, so members can be combined with bitwise OR
    /// and tested with AND. For example, size plus text modified is 8 | 4 = 12. Without a Flags
    /// attribute, ToString of such a combination prints the number.
    /// </summary>
    public enum VcBoxModificationTypes
    {
        vcBMTAnchoringModified = 0x10,

        vcBMTSizeModified = 8,

        vcBMTTextModified = 4,

        vcBMTXYOffsetModified = 2,

        vcBMTAnything = 1,

        vcBMTNothing = 0
    }

    /// <summary>
    /// The nine codes form a 3x3 grid read row by row: top is 0x15 to 0x17, center is 0x18 to 0x1a,
    /// and bottom is 0x1b to 0x1d, each row in left, center, right order. For example, CenterRight
    /// is 0x18 + 2 = 0x1a.
    /// </summary>
    public enum VcBoxOrigin
    {
        vcBOBottomRight = 0x1d,

        vcBOBottomCenter = 0x1c,

        vcBOBottomLeft = 0x1b,

        vcBOCenterRight = 0x1a,

        vcBOCenterCenter = 0x19,

        vcBOCenterLeft = 0x18,

        vcBOTopRight = 0x17,

        vcBOTopCenter = 0x16,

        vcBOTopLeft = 0x15
    }

    /// <summary>
    /// Uses the same codes as VcBoxOrigin, member for member, so a value casts between the two
    /// unchanged.
    /// </summary>
    public enum VcBoxReferencePoint
    {
        vcBRPBottomRight = 0x1d,

        vcBRPBottomCenter = 0x1c,

        vcBRPBottomLeft = 0x1b,

        vcBRPCenterRight = 0x1a,

        vcBRPCenterCenter = 0x19,

        vcBRPCenterLeft = 0x18,

        vcBRPTopRight = 0x17,

        vcBRPTopCenter = 0x16,

        vcBRPTopLeft = 0x15
    }

    /// <summary>
    /// vcBRHeight 0x17 and vcBRWidth 0x18 reuse the codes of VcFitMode.vcFitHeight and vcFitWidth.
    /// </summary>
    public enum VcBoxResizing
    {
        vcBRWidthHeight = 0x41a,

        vcBRHeight = 0x17,

        vcBRWidth = 0x18,

        vcBRNo = 0
    }

    /// <summary>
    /// Codes 2 to 5 match the profile members of VcIntervalType.
    /// </summary>
    public enum VcCalendarProfileType
    {
        vcVariableProfile = 5,

        vcYearProfile = 2,

        vcWeekProfile = 3,

        vcDayProfile = 4
    }

    public enum VcCalendarType
    {
        vcShiftCalendar = 0xc,

        vcNormalCalendar = 0x8b
    }

    public enum VcColorMode
    {
        vcColor = 6,

        vcGrayShade = 0,

        vcBlackAndWhite = 0xf
    }

    /// <summary>
    /// The codes are not contiguous: 6, 9, 0xc and 0xd have no member.
    /// </summary>
    public enum VcComponentType
    {
        vcBottomRightListTitleComponent = 0x11,

        vcRightListTitleComponent = 0x10,

        vcBottomTimeScaleComponent = 0xf,

        vcBottomListTitleComponent = 0xe,

        vcTopTitleComponent = 0xb,

        vcLegendComponent = 0xa,

        vcHistogramComponent = 8,

        vcHistogramVerScaleComponent = 7,

        vcRightListComponent = 5,

        vcDiagramComponent = 4,

        vcTimeScaleComponent = 3,

        vcListTitleComponent = 2,

        vcAdditionalListComponent = 1,

        vcListComponent = 0
    }

    /// <summary>
    /// 0 is taken by vcInvalidConnOp, so a field of this type that is never assigned reads as
    /// invalid, not as And or Or.
    /// </summary>
    public enum VcConnectionOperator
    {
        vcOr = 2,

        vcAnd = 1,

        vcInvalidConnOp = 0
    }

    /// <summary>
    /// Codes 0, 3 and 4 have no member.
    /// </summary>
    public enum VcCreationType
    {
        vcDataRecordCreated = 6,

        vcDataRecordCreatedByResourceScheduling = 5,

        vcLinkCreated = 2,

        vcNodeCreated = 1
    }

    public enum VcCurveSource
    {
        vcSetCurve = 3,

        vcCalculateFromLayer = 1
    }

    public enum VcCurveType
    {
        vcStepCurve = 0xd8,

        vcLineCurve = 0xd6,

        vcCapacityCurve = 0xd7
    }

    /// <summary>
    /// Uses the same codes as VcDataTableFieldType: string 1, integer 2, date-time 4 and double 6.
    /// </summary>
    public enum VcDataDefinitionFieldType
    {
        vcDefFieldDoubleType = 6,

        vcDefFieldDateTimeType = 4,

        vcDefFieldIntegerType = 2,

        vcDefFieldStringType = 1
    }

    public enum VcDataTableFieldType
    {
        vcDataTableFieldDoubleType = 6,

        vcDataTableFieldDateTimeType = 4,

        vcDataTableFieldIntegerType = 2,

        vcDataTableFieldStringType = 1
    }

    /// <summary>
    /// vcMaindata is 0, so it is the default value of a field of this type that is never assigned.
    /// </summary>
    public enum VcDataTableType
    {
        vcRelations = 1,

        vcMaindata = 0
    }

    /// <summary>
    /// vcGODDefault, -9999, is the fallback that NeAutoRibbon.GetObserveDST passes when it reads
    /// this setting.
    /// </summary>
    public enum VcDateLineGridObserveDST
    {
        vcGODNo = 0,

        vcGODYes = 1,

        vcGODDefault = -9999
    }

    public enum VcDialogType
    {
        vcPageSetupDialog = 0x1001,

        vcPrintPreviewDialog = 0x1000,

        vcEditLinkRecordDialog = 0x1591,

        vcEditDataRecordDialog = 0x1518,

        vcEditTimeScaleDialog = 0x1521
    }

    /// <summary>
    /// Odd codes convert along X and even codes along Y. Codes 1 and 2 turn centimillimeters into
    /// pixels, and 3 and 4 do the reverse.
    /// </summary>
    public enum VcDistanceConversionType
    {
        vcYPixelsToCentiMillimeters = 4,

        vcXPixelsToCentiMillimeters = 3,

        vcYCentiMillimetersToPixels = 2,

        vcXCentiMillimetersToPixels = 1
    }

    public enum VcEncoding
    {
        vcUnicodeEncoding = 2,

        vcANSIEncoding = 1
    }

    /// <summary>
    /// Line hatches use 2 to 7. The concave, convex and aero glass members use 0x28 to 0x2c, and
    /// the two gradients use 0x34 and 0x3e. The percentage fills rise from 0x7d0 for 5 percent to
    /// 0x7db for 90 percent. The named textures fill 0x7dc to 0x7fe with no gaps. vcNoPattern is
    /// 0x4fc, apart from all of these.
    /// </summary>
    public enum VcFillPattern
    {
        vcSolidDiamondPattern = 0x7fe,

        vcOutlinedDiamondPattern = 0x7fd,

        vcLargeCheckerBoardPattern = 0x7fc,

        vcSmallCheckerBoardPattern = 0x7fb,

        vcSmallGridPattern = 0x7fa,

        vcSpherePattern = 0x7f9,

        vcTrellisPattern = 0x7f8,

        vcShinglePattern = 0x7f7,

        vcDottedDiamondPattern = 0x7f6,

        vcDottedGridPattern = 0x7f5,

        vcDivotPattern = 0x7f4,

        vcPlaidPattern = 0x7f3,

        vcWeavePattern = 0x7f2,

        vcHorizontalBrickPattern = 0x7f1,

        vcDiagonalBrickPattern = 0x7f0,

        vcWavePattern = 0x7ef,

        vcZigZagPattern = 0x7ee,

        vcLargeConfettiPattern = 0x7ed,

        vcSmallConfettiPattern = 0x7ec,

        vcDashedVerticalPattern = 0x7eb,

        vcDashedHorizontalPattern = 0x7ea,

        vcDashedUpwardDiagonalPattern = 0x7e9,

        vcDashedDownwardDiagonalPattern = 0x7e8,

        vcDarkHorizontalPattern = 0x7e7,

        vcDarkVerticalPattern = 0x7e6,

        vcNarrowHorizontalPattern = 0x7e5,

        vcNarrowVerticalPattern = 0x7e4,

        vcLightHorizontalPattern = 0x7e3,

        vcLightVerticalPattern = 0x7e2,

        vcWideUpwardDiagonalPattern = 0x7e1,

        vcWideDownwardDiagonalPattern = 0x7e0,

        vcDarkUpwardDiagonalPattern = 0x7df,

        vcDarkDownwardDiagonalPattern = 0x7de,

        vcLightUpwardDiagonalPattern = 0x7dd,

        vcLightDownwardDiagonalPattern = 0x7dc,

        vc90PercentPattern = 0x7db,

        vc80PercentPattern = 0x7da,

        vc75PercentPattern = 0x7d9,

        vc70PercentPattern = 0x7d8,

        vc60PercentPattern = 0x7d7,

        vc50PercentPattern = 0x7d6,

        vc40PercentPattern = 0x7d5,

        vc30PercentPattern = 0x7d4,

        vc25PercentPattern = 0x7d3,

        vc20PercentPattern = 0x7d2,

        vc10PercentPattern = 0x7d1,

        vc05PercentPattern = 0x7d0,

        vcVerticalGradientPattern = 0x3e,

        vcHorizontalGradientPattern = 0x34,

        vcAeroGlassPattern = 0x2c,

        vcVerticalBottomLightedConvexPattern = 0x2b,

        vcVerticalTopLightedConvexPattern = 0x2a,

        vcVerticalConvexPattern = 0x29,

        vcVerticalConcavePattern = 0x28,

        vcVerticalPattern = 2,

        vcHorizontalPattern = 3,

        vcFDiagonalPattern = 4,

        vcDiagCrossPattern = 7,

        vcCrossPattern = 6,

        vcBDiagonalPattern = 5,

        vcNoPattern = 0x4fc
    }

    /// <summary>
    /// Each member reuses the VcFillPattern code of the same name without the SingleColored part,
    /// so a value casts to VcFillPattern unchanged. For example, 0x2c is aero glass in both.
    /// </summary>
    public enum VcFillPatternSingleColored
    {
        vcSingleColoredAeroGlassPattern = 0x2c,

        vcSingleColoredVerticalBottomLightedConvexPattern = 0x2b,

        vcSingleColoredVerticalTopLightedConvexPattern = 0x2a,

        vcSingleColoredVerticalConvexPattern = 0x29,

        vcSingleColoredVerticalConcavePattern = 0x28,

        vcSingleColoredNoPattern = 0x4fc
    }

    /// <summary>
    /// All codes are negative, and -4, -3 and -1 have no member.
    /// </summary>
    public enum VcFilterSubConditionBarDataField
    {
        vcLinkDirection = -11,

        vcGroupNodeOrSummaryNode = -10,

        vcRowNumberInGroup = -9,

        vcNodesOverlaid = -8,

        vcNodesInSeparateRows = -7,

        vcGroupCollapsed = -6,

        vcBarGroupLevel = -5,

        vcSumBarLevel = -2
    }

    /// <summary>
    /// Height 0x17 and width 0x18 match VcBoxResizing. The four combined modes run from 0x41b to
    /// 0x41e.
    /// </summary>
    public enum VcFitMode
    {
        vcUseSmallerZoomFactor = 0x41e,

        vcUseLargerZoomFactor = 0x41d,

        vcFitMinimumOfWidthAndHeight = 0x41c,

        vcFitMaximumOfWidthAndHeight = 0x41b,

        vcFitHeight = 0x17,

        vcFitWidth = 0x18
    }

    /// <summary>
    /// 0 means no marks. Forms A, B and C take the consecutive codes 0x41 to 0x43.
    /// </summary>
    public enum VcFoldingMarksType
    {
        vcFMTDIN824FormC = 0x43,

        vcFMTDIN824FormB = 0x42,

        vcFMTDIN824FormA = 0x41,

        vcFMTNone = 0
    }

    /// <summary>
    /// The codes start at 1, so 0 is not a member.
    /// </summary>
    public enum VcFontBody
    {
        vcBoldItalic = 4,

        vcItalic = 3,

        vcBold = 2,

        vcRegular = 1
    }

    /// <summary>
    /// Uses the same 3x3 code grid as VcBoxOrigin, with vcFFACenter 0x19 in the middle.
    /// </summary>
    public enum VcFormatFieldAlignment
    {
        vcFFABottomRight = 0x1d,

        vcFFABottom = 0x1c,

        vcFFABottomLeft = 0x1b,

        vcFFARight = 0x1a,

        vcFFACenter = 0x19,

        vcFFALeft = 0x18,

        vcFFATopRight = 0x17,

        vcFFATop = 0x16,

        vcFFATopLeft = 0x15
    }

    public enum VcFormatFieldInnerPosition
    {
        vcInnerRightOf = 4,

        vcInnerBelow = 3,

        vcInnerAbove = 1,

        vcInnerLeftOf = 0
    }

    /// <summary>
    /// Each outside position is the matching plain position plus 8: LeftOf 0 becomes 8, Above 1
    /// becomes 9, Below 3 becomes 11 and RightOf 4 becomes 12. VcFormatFieldInnerPosition uses the
    /// same 0, 1, 3 and 4.
    /// </summary>
    public enum VcFormatFieldPosition
    {
        vcOutsideRightOf = 12,

        vcOutsideBelow = 11,

        vcOutsideAbove = 9,

        vcOutsideLeftOf = 8,

        vcRightOf = 4,

        vcBelow = 3,

        vcAbove = 1,

        vcLeftOf = 0
    }

    public enum VcFormatFieldType
    {
        vcFFTGraphics = 0x40,

        vcFFTText = 0x24
    }

    /// <summary>
    /// Runs from year 1 to second 8, each code one unit finer than the one before.
    /// </summary>
    public enum VcGridUnit
    {
        vcGridUnitYear = 1,

        vcGridUnitQuarter = 2,

        vcGridUnitMonth = 3,

        vcGridUnitWeek = 4,

        vcGridUnitDay = 5,

        vcGridUnitHour = 6,

        vcGridUnitMinute = 7,

        vcGridUnitSecond = 8
    }

    /// <summary>
    /// Powers of two like VcBoxModificationTypes, with vcGMTNothing 0 and vcGMTAnything 1. For
    /// example, start plus end modified is 8 | 0x10 = 0x18.
    /// </summary>
    public enum VcGroupModificationTypes
    {
        vcGMTMoved = 0x20,

        vcGMTEndModified = 0x10,

        vcGMTStartModified = 8,

        vcGMTPlusPressed = 4,

        vcGMTMinusPressed = 2,

        vcGMTAnything = 1,

        vcGMTNothing = 0
    }

    /// <summary>
    /// 0 selects all groups, and the narrower selections take 1 to 5.
    /// </summary>
    public enum VcGroupSelectionType
    {
        vcInvisibleGroups = 5,

        vcVisibleGroups = 4,

        vcSelectedGroups = 3,

        vcExpandedGroups = 2,

        vcCollapsedGroups = 1,

        vcAllGroups = 0
    }

    public enum VcHorizontalAlignment
    {
        vcRightAligned = -2,

        vcHorCenterAligned = -1,

        vcLeftAligned = -3
    }

    /// <summary>
    /// Adds vcRTAtTickAligned, 0x40f (1039), to the three codes of VcHorizontalAlignment. 1039 is
    /// also the fallback that NeAutoRibbon.GetTextAlignment passes.
    /// </summary>
    public enum VcHorizontalRibbonTextAlignment
    {
        vcRTAtTickAligned = 0x40f,

        vcRTRightAligned = -2,

        vcRTHorCenterAligned = -1,

        vcRTLeftAligned = -3
    }

    /// <summary>
    /// vcIIMUnKnown is -1. All other codes lie between 0x3e9 and 0x44d with gaps between them.
    /// </summary>
    public enum VcInInteractionMode
    {
        vcIIMCreateLinkChangeSuccessor = 0x44d,

        vcIIMMoveSash = 0x402,

        vcIIMCopyMoveNode = 0x3f6,

        vcIIMMoveGroupInDiagram = 0x44c,

        vcIIMMoveGroupInTable = 0x3f1,

        vcIIMCopyNode = 0x3ef,

        vcIIMCreateNodeResizeRightX = 0x3f4,

        vcIIMResizeObjectContainerWidthHeight = 0x434,

        vcIIMResizeObjectContainerHeight = 0x433,

        vcIIMResizeObjectContainerWidth = 0x432,

        vcIIMMoveObjectContainer = 0x431,

        vcIIMCreateResizeObjectContainerWidthHight = 0x430,

        vcIIMResizeNumericBasicUnitWidth = 0x427,

        vcIIMResizeBasicUnitWidth = 0x426,

        vcIIMModifySectionStartDate = 0x425,

        vcIIMMoveCurvePointY = 0x41d,

        vcIIMMoveCurvePointX = 0x41c,

        vcIIMMoveCurvePointXandY = 0x41b,

        vcIIMvcIIMResizeRightTableColumnWidth = 0x412,

        vcIIMvcIIMResizeLeftTableColumnWidth = 0x411,

        vcIIMMoveHorValueLine = 0x407,

        vcIIMDragDropNode = 0x3fa,

        vcIIMDragDropNodeInTable = 0x3fb,

        vcIIMMoveNodeInTable = 0x3f0,

        vcIIMResizeRightX = 0x3ee,

        vcIIMResizeLeftX = 0x3ed,

        vcIIMMoveLayer = 0x3ec,

        vcIIMMoveNodeVertical = 0x3eb,

        vcIIMMoveNodeInRow = 0x3ea,

        vcIIMMoveNode = 0x3e9,

        vcIIMUnKnown = -1
    }

    /// <summary>
    /// The profile intervals reuse codes 2 to 5 of VcCalendarProfileType. vcCalendarInterval takes
    /// 0x8b, the code of VcCalendarType.vcNormalCalendar.
    /// </summary>
    public enum VcIntervalType
    {
        vcVariableProfileInterval = 5,

        vcYearProfileInterval = 2,

        vcWeekProfileInterval = 3,

        vcDayProfileInterval = 4,

        vcCalendarInterval = 0x8b
    }
}
