/*
 * Wraps a native layer element for automation, reading its numbered attributes, data-field
 * bindings and map references, with fixed defaults when no handler or element is bound. Label
 * fields and fonts are addressed by a field index: either the instance's own index, or a 1-based
 * number converted to 0-based. Fonts are kept by a font manager obtained on demand. The layer's
 * type value, read as attribute mash 0, decides which shape is reported and whether the end,
 * duration and completion field indexes are returned. Layer formats and the width calculation bind
 * to the same element and chart.
 */
#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;
	using System.Drawing;

	/// <summary>
	/// The XGantt.Layer object represents a layer.
	/// A layer object can be used to add task information and additional graphic information to a node.
	/// </summary>

	public partial class NeAutoLayer : NeAutoAttributeEx
	{
		private int	myConstFieldNo;			// Which field does this class instance represent?
		
		// members:
		private NeAutoFontManager myFontManager;
		
		private protected NeAutoLayer() {
			EnableAutomation();
			EnableTypeLib();
			myConstFieldNo = 0;
			myFontManager = null;
		}

		private protected int GetLabelField()	{
			return getLabelFieldAtLast((short)myConstFieldNo);
		}

		private protected unsafe int GetVisible() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getBoolAttribute(41, -1);
			else
				return 0;
		}

		private protected unsafe int GetVisibleInLegend() {
			
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getBoolAttribute(42, -1);
			else
				return 0;
		}

		private protected Font GetLabelFont()
		{
			short index = (short)myConstFieldNo;

			return getOrCreateFontManager().getFieldFont(index);
		}

		/// <summary>
		/// fieldNo is 1-based: field 1 reads index 0 and field 3 reads index 2. GetLabelFontEx
		/// converts the same way.
		/// </summary>
		private protected int GetLabelFieldEx(short fieldNo) {
			return getLabelFieldAtLast((short)(fieldNo - 1));
		}
		
		private protected Font GetLabelFontEx(short fieldNo)
		{
			return getOrCreateFontManager().getFieldFont((short)(fieldNo - 1));
		}

		private protected unsafe char* GetVerticalOffsetMapName() {
			return getRefElementName(7, 38, -1);
		}

		private protected int GetVerticalOffsetDataFieldIndex() {
			return getDataFieldIndex(35, -1);
		}

		private protected void SetVerticalOffsetDataFieldIndex(int dataFieldIndex) {
			setDataFieldIndex(35, dataFieldIndex, -1);
		}

		private protected unsafe char* GetGraphicsFileNameMapName() {
			return getRefElementName(7, 39, -1);
		}

		private protected int GetGraphicsFileNameDataFieldIndex() {
			return getDataFieldIndex(36, -1);
		}

		private protected void SetGraphicsFileNameDataFieldIndex(int dataFieldIndex) {
			setDataFieldIndex(36, dataFieldIndex, -1);
		}

		private protected unsafe char* GetFilterName() {
			return getRefElementName(9, -1, -1);
		}

		private protected unsafe object GetLayerFormat() {
			if ((myElementHandler != null) && (myElement != null)) {
				
				NeAutoElementBase feobj = new VcLayerFormat();
				
				// The format wrapper is bound to this same element, so it sees this layer's data;
				// with nothing bound, null is returned instead of an object.
				feobj.initialize(getOleControl(), myDyChart, myElement, 0, -1);
				return feobj.GetIDispatch(0);
			}
			return null;
		}

		private protected unsafe int GetVerticalOffset() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getIntAttribute(32, 0);
			else
				return 0;
		}

		private protected unsafe short GetHorizontalOffset()
		{
		    if ((myElementHandler != null) && (myElement != null))	
				return (short)((DyAttribute*)myElement)->getIntAttribute(45, 0);
			else
				return 0;
		}

		private protected unsafe int GetStartDataFieldIndex() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getIntAttribute(4, -1);
			else
				return -1;
		}

		private protected unsafe int GetEndDataFieldIndex() {
			
			if ((myElementHandler != null) && (myElement != null))
			{
				
				// A type value of 3 means no end field index is reported; this is the same value
				// for which GetLayerShape reads attribute 33. The duration and completion indexes
				// follow the same rule.
				if (((DyAttribute*)myElement)->getIntAttributeMash(0, 1) != 3)
					return ((DyAttribute*)myElement)->getIntAttribute(5, -1);
				else
					return -1;
			}
			else
				return -1;
		}

		private protected unsafe int GetDurationDataFieldIndex() {
			
			if ((myElementHandler != null) && (myElement != null))
			{	
				
				if (((DyAttribute*)myElement)->getIntAttributeMash(0, 1) != 3)
					return ((DyAttribute*)myElement)->getIntAttribute(6, -1);
				else
					return -1;			
			}
			else
				return -1;								
		}
		
		private protected unsafe int GetCompletionDataFieldIndex() {
			if ((myElementHandler != null) && (myElement != null))
			{
				
				if (((DyAttribute*)myElement)->getIntAttributeMash(0, 1) != 3)
					return ((DyAttribute*)myElement)->getIntAttribute(7, -1);
				else
					return -1;
			
			}
			else
				return -1;					
		}

		private protected unsafe int GetHeight() {
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getIntAttribute(31, 300);
			else
				return 0;
		}

		private protected unsafe char* GetHeightMapName() {
			return getRefElementName(7, 37, -1);
		}

		private protected int GetHeightDataFieldIndex() {
			return getDataFieldIndex(34, -1);
		}

		private protected void SetHeightDataFieldIndex(int dataFieldIndex) {
			setDataFieldIndex(34, dataFieldIndex, -1);
		}

		private protected unsafe int GetLayerShape() {
			
			int layerShapeType = 0;
			
			if ((myElementHandler != null) && (myElement != null))
			{

				// Type 3 reads attribute 33 (default 1), type 1 reads mash 15 (default 2), and any
				// other type reports 2; with no element bound the result is 0.
				int type = ((DyAttribute*)myElement)->getIntAttributeMash(0, 1);
			
				if (type == 3)
					layerShapeType = ((DyAttribute*)myElement)->getIntAttribute(33, 1);
				else
					if (type == 1)
					{
						layerShapeType = ((DyAttribute*)myElement)->getIntAttributeMash(15, 2);
						// Only the low 12 bits are compared and the high bits are kept, so 2
						// becomes 1 and 4098 becomes 4097.
						if ((layerShapeType & 4095) == 2)
							layerShapeType = layerShapeType - 1;				
					}
					else
						layerShapeType = 2;	
			}
			
			return layerShapeType;
		}

		private protected unsafe int GetMoveable() {
			
			if ((myElementHandler != null) && (myElement != null))
				return ((((DyLayerBase*)myElement)->getEditMode(&((DyLayerBase*)myElement)->moveableName) != 0) ? 1 : 0);
			else
				return 0;
		}

		private protected unsafe short GetSizeable() {
			
			if ((myElementHandler != null) && (myElement != null))	
				return (short)((DyLayerBase*)myElement)->getEditMode(&((DyLayerBase*)myElement)->sizeableName);
			else
				return 3;
		}

		private protected unsafe void SetSizeable(short newValue) {
			
			// The control is invalidated on every call, even when the value is unchanged or no
			// element is bound.
			if (getOleControl() != null)
				((ActXBaseControl*)getOleControl())->invalidate();

			// GetSizeable supplies the comparison, so an equal value is not written again.
			if ((myElementHandler != null) && (myElement != null) && (newValue != GetSizeable()))
				((DyLayerBase*)myElement)->setSizeableInformation(newValue);				
		}

		private protected unsafe int GetObjectDrawEventsEnabled() {
			
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getBoolAttribute(16, -1);
			else
				return 0;
		}

		private protected unsafe int CalculateCurrentWidth(object node)
		{
			// Only an exact VcNode passes. A node of any other type, a node without a logic node,
			// or a layer whose appearance has no background entries gives -1.
			if ((node != null) && (node.GetType() == typeof(VcNode)))
			{
				DyLayer* vcLayer;
				DyLogicNode* vcLogicNode = ((NeAutoNode)node).getDyLogicNode();
				if (vcLogicNode != null)
				{
 					DyLayerBase* vcLayerBase = (DyLayerBase*)myElement;
					DyAppearance* vcAppearance = vcLayerBase->appearance;
					if ((vcAppearance != null) && (vcAppearance->BGCount != 0))
					{
					   VfChart* vcChart = myDyChart->GetChartPeer;
					   // The node's layers are walked from the first one until the layer whose
					   // peer is this element is found. Running out of layers returns -1;
					   // otherwise the node computes the width for that layer in the chart.
					   vcLayer = (DyLayer*)((VfNode*)vcLogicNode)->rewindLayer(vcChart);
					   if (vcLayer != null)
					   {
						  while (vcLayer->myLayerPeer != vcLayerBase)
						  {
						     vcLayer = (DyLayer*)((VfNode*)vcLogicNode)->frwdLayer(vcChart);
						     if (vcLayer != null)
							    continue;
						     return -1;
						  }
						  VfChart* vcChart1 = myDyChart->GetChartPeer;
						  return ((VfLogicNode*)vcLogicNode)->calcCurrentWidth(vcChart1, (VfLayer*)vcLayer);
					   }
					}
				}
			}
			
			return -1;
		}

		private protected unsafe int GetStartNotched() {
			
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getBoolAttribute(20, -1);
			else
				return 0;
		}

		private protected unsafe int GetEndNotched() {
			
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getBoolAttribute(21, -1);
			else
				return 0;
		}

		private protected unsafe int GetNonWorkIntervalShape() {
			
			// Unlike the other getters, an unbound layer reports 112 here rather than 0.
			if ((myElementHandler != null) && (myElement != null))
				return ((DyAttribute*)myElement)->getIntAttributeMash(14, 0);
			else
 				return 112;
		}

		// inhouse functions:
		private Font getLabelFontAtLast(short fieldIndex)
		{
			// Reads or writes the font for a 0-based field index through the font manager, with no
			// conversion of the index.
			return getOrCreateFontManager().getFieldFont(fieldIndex);
		}

		private void setLabelFontAtLast(short fieldIndex, Font newValue)
		{
			getOrCreateFontManager().setFieldFont(fieldIndex, newValue);
		}

		~NeAutoLayer()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
