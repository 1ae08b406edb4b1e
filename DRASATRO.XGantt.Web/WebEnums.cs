// The enums only 002 has, moved here from Api.cs, whose other enums 001 also defines.
namespace DRASATRO.XGantt.Web
{
	/// <summary>
	/// Explicit values are kept because stored or exchanged settings hold the number, not the name.
	/// Reordering members is harmless, but changing a value is not. A default(VcLabelPosition) is
	/// 0, which is vcLPNo.
	/// </summary>
	public enum VcLabelPosition
	{
		vcLPBottomRight = 29,
		vcLPBottomCenter = 28,
		vcLPBottomLeft = 27,
		vcLPCenterRight = 26,
		vcLPCenterCenter = 25,
		vcLPCenterLeft = 24,
		vcLPTopRight = 23,
		vcLPTopCenter = 22,
		vcLPTopLeft = 21,
		vcLPNo = 0,
	}

	/// <summary>
	/// The four values are not consecutive, so a cast from an arbitrary integer can produce an
	/// undefined member.
	/// </summary>
	public enum VcLabelSizeDependence
	{
		vcTextHeightAndWidthIndependent = 79,
		vcTextWidthIndependent = 40,
		vcTextHeightIndependent = 39,
		vcFixedToBar = 1,
	}

	/// <summary>
	/// Values are widely scattered, and declaration order does not follow numeric order.
	/// vcSymbolLayer22 (103001) lies outside the 101xxx range used by most symbol layers. Do not
	/// derive one member from another arithmetically.
	/// </summary>
	public enum VcLayerShape
	{
		vcSummaryBar4 = 1861,
		vcSummaryBar3 = 1860,
		vcSummaryBar2 = 1859,
		vcSummaryBar1 = 1858,
		vcSymbolLayer27 = 102054,
		vcSymbolLayer26 = 102051,
		vcSymbolLayer25 = 102016,
		vcSymbolLayer24 = 102034,
		vcSymbolLayer23 = 102031,
		vcSymbolLayer22 = 103001,
		vcSymbolLayer21 = 101042,
		vcSymbolLayer20 = 101041,
		vcSymbolLayer19 = 101040,
		vcSymbolLayer18 = 101039,
		vcSymbolLayer17 = 101038,
		vcSymbolLayer16 = 101037,
		vcSymbolLayer15 = 101036,
		vcSymbolLayer14 = 101035,
		vcSymbolLayer13 = 101034,
		vcSymbolLayer12 = 101033,
		vcSymbolLayer11 = 101032,
		vcSymbolLayer10 = 101010,
		vcSymbolLayer9 = 101009,
		vcSymbolLayer8 = 101008,
		vcSymbolLayer7 = 101007,
		vcSymbolLayer6 = 101006,
		vcSymbolLayer5 = 101005,
		vcSymbolLayer4 = 101004,
		vcSymbolLayer3 = 101003,
		vcSymbolLayer2 = 101002,
		vcSymbolLayer1 = 101001,
		vcInvisibleSymbolLayer = 101000,
		vcBitmapLayer = 103007,
		vcLineLayer = 2,
		vcTriangleBottomRightLayer = 1564,
		vcTriangleBottomLeftLayer = 1566,
		/// <summary>
		/// The rounded-rectangle values rise in steps of 4096 from vcRectangleLayer (1). For
		/// example, vcNWRoundedRectangleLayer is 1 + 4096 = 4097 and vcSRoundedRectangleLayer is 1
		/// + 12 * 4096 = 49153.
		/// </summary>
		vcAllRoundedRectangleLayer = 61441,
		vcNEAndSRoundedRectangleLayer = 57345,
		vcNWAndSRoundedRectangleLayer = 53249,
		vcSRoundedRectangleLayer = 49153,
		vcNAndSERoundedRectangleLayer = 45057,
		vcNEAndSERoundedRectangleLayer = 40961,
		vcNWAndSERoundedRectangleLayer = 36865,
		vcSERoundedRectangleLayer = 32769,
		vcNAndSWRoundedRectangleLayer = 28673,
		vcNEAndSWRoundedRectangleLayer = 24577,
		vcNWAndSWRoundedRectangleLayer = 20481,
		vcSWRoundedRectangleLayer = 16385,
		vcNRoundedRectangleLayer = 12289,
		vcNERoundedRectangleLayer = 8193,
		vcNWRoundedRectangleLayer = 4097,
		vcRectangleLayer = 1,
	}

	public enum VcLegendElementsArrangement
	{
		vcLEAFixedToRowsAndColumns = 2,
		vcLEAFixedToColumns = 1,
		vcLEAFixedToRows = 0,
	}

	public enum VcLineType
	{
		vcLineType18 = 118,
		vcLineType17 = 117,
		vcLineType16 = 116,
		vcLineType15 = 115,
		vcLineType14 = 114,
		vcLineType13 = 113,
		vcLineType12 = 112,
		vcLineType11 = 111,
		vcLineType10 = 110,
		vcLineType9 = 109,
		vcLineType8 = 108,
		vcLineType7 = 107,
		vcLineType6 = 106,
		vcLineType5 = 105,
		vcLineType4 = 104,
		vcLineType3 = 103,
		vcLineType2 = 102,
		vcLineType1 = 101,
		vcLineType0 = 100,
		vcSolid = 2,
		vcDashedDotted = 5,
		vcDotted = 3,
		vcDashed = 4,
		vcNone = 1,
	}

	public enum VcLinkPredecessorPortSymbol
	{
		vcLPSFilledRhomb = 200,
		vcLPSRhomb = 192,
		vcLPSBlankArrow = 160,
		vcLPSFilledDoubleSemiCircle = 120,
		vcLPSDoubleSemiCircle = 97,
		vcLPSFilledSemiCircle = 104,
		vcLPSSemiCircle = 96,
		vcLPSFilledDoubleArrow = 88,
		vcLPSFilledArrow = 72,
		vcLPSDoubleArrow = 65,
		vcLPSArrow = 64,
		vcLPSNone = 0,
	}

	public enum VcLinkRoutingType
	{
		vcLRTStraightLined = 4,
		vcLRTOrthogonalDistinguishable = 2,
		vcLRTOrthogonal = 1,
	}

	/// <summary>
	/// The successor symbols do not match the predecessor symbols number for number. Blank arrow is
	/// 128 here but 160 in VcLinkPredecessorPortSymbol, and arrow is 32 against 64. A value must
	/// not be copied from one enum to the other.
	/// </summary>
	public enum VcLinkSuccessorPortSymbol
	{
		vcLSSFilledRhomb = 200,
		vcLSSRhomb = 192,
		vcLSSBlankArrow = 128,
		vcLSSFilledDoubleArrow = 56,
		vcLSSFilledArrow = 40,
		vcLSSDoubleArrow = 33,
		vcLSSArrow = 32,
		vcLSSNone = 0,
	}
}
