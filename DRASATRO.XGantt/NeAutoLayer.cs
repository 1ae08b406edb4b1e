/*
 * Wraps a native layer record, reached through the inherited myElement pointer, for automation.
 * Getters read attributes through Module1 and return a fixed value when no record is attached.
 * Many color, pattern, line and data-field accessors forward to inherited helpers with fixed
 * numbers. Label fonts go through a font manager that is built on first use from the layer's
 * format and the control window, then cached in myFontManager until disposal releases it. Label
 * fields and fonts are addressed by a 0-based index, while the Ex variants take a 1-based number
 * and subtract one.
 */
using System.Diagnostics;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public partial class NeAutoLayer : NeAutoAttributeEx
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myConstFieldNo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal NeAutoFontManager myFontManager;
		unsafe internal NeAutoLayer() : base()
		{
			// The fields are set inside the try, before the flag clears. If any step throws, the
			// base part is disposed in finally.
			bool blnHasToDisposeAtException = true;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				myConstFieldNo = 0;
				myFontManager = null;
				blnHasToDisposeAtException = false;
			}
			finally
			{
				if (blnHasToDisposeAtException) base.Dispose(true);
			}
		}
		unsafe private void releaseManagedResources()
		{
			// The manager is disposed and the field set to null. A later getOrCreateFontManager
			// therefore builds a new manager instead of returning the disposed one.
			NeAutoFontManager fontManager = myFontManager;
			if (fontManager != null)
			{
				((IDisposable) (object) fontManager).Dispose();
				myFontManager = null;
			}
		}
		unsafe internal DyLayerBase* getDyLayerBase()
		{
			return (DyLayerBase*)myElement;
		}
		/// <summary>
		/// The data field shown by label field fieldIndex (0-based), or -1 when there is none.
		/// </summary>
		unsafe internal int getLabelFieldAtLast(short fieldIndex)
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetLabelDataFieldIndex(dyIf, fieldIndex);
			}
			return -1;
		}
		/// <summary>
		/// The edit mode of the layer, or 3 without a layer.
		/// </summary>
		unsafe internal short GetSizeable()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return (short)Module1.GetEditMode(dyIf);
			}
			return 3;
		}
		/// <summary>
		/// Made on first use for the format of the layer's labels.
		/// </summary>
		unsafe internal NeAutoFontManager getOrCreateFontManager()
		{
			if (myFontManager == null)
			{
				// The manager is stored before initialize runs. If initialize throws, later calls
				// return this same instance without initializing it again.
				myFontManager = new NeAutoFontManager(Module1.GetLayerFormat(getDyLayerBase()), this);
				myFontManager.initialize(myOleControl);
			}
			return myFontManager;
		}
		internal int GetLabelField()
		{
			return getLabelFieldAtLast((short) myConstFieldNo);
		}
		/// <summary>
		/// Reads boolean attribute 41, while GetVisibleInLegend reads 42. Both return 0 without a
		/// record.
		/// </summary>
		unsafe internal int GetVisible()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 41, - 1);
			}
			return 0;
		}
		unsafe internal int GetVisibleInLegend()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 42, - 1);
			}
			return 0;
		}
		internal System.Drawing.Font GetLabelFont()
		{
			return getLabelFontAtLast((short) myConstFieldNo);
		}
		/// <summary>
		/// fieldNo is 1-based, so fieldNo 1 reads index 0 and fieldNo 0 passes -1.
		/// </summary>
		internal int GetLabelFieldEx(short fieldNo)
		{
			return getLabelFieldAtLast((short)(fieldNo - 1));
		}
		internal System.Drawing.Font GetLabelFontEx(short fieldNo)
		{
			return getLabelFontAtLast((short)(fieldNo - 1));
		}
		/// <summary>
		/// The map-name and data-field-index accessors come in groups that share one feature.
		/// Vertical offset uses 38 and 35, graphics file name uses 39 and 36, and height uses 37
		/// and 34; these numbers go to the inherited helpers as they stand.
		/// </summary>
		unsafe internal char* GetVerticalOffsetMapName()
		{
			return getRefElementName(7, 38, -1);
		}
		unsafe internal int GetVerticalOffsetDataFieldIndex()
		{
			return getDataFieldIndex(35, -1);
		}
		unsafe internal void SetVerticalOffsetDataFieldIndex(int dataFieldIndex)
		{
			setDataFieldIndex(35, dataFieldIndex, -1);
		}
		unsafe internal char* GetGraphicsFileNameMapName()
		{
			return getRefElementName(7, 39, -1);
		}
		unsafe internal int GetGraphicsFileNameDataFieldIndex()
		{
			return getDataFieldIndex(36, -1);
		}
		unsafe internal void SetGraphicsFileNameDataFieldIndex(int dataFieldIndex)
		{
			setDataFieldIndex(36, dataFieldIndex, -1);
		}
		unsafe internal char* GetFilterName()
		{
			return getRefElementName(9, -1, -1);
		}
		unsafe internal int GetVerticalOffset()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyIf, 32, 0);
			}
			return 0;
		}
		/// <summary>
		/// The int from GetIntAttribute is narrowed to short, so values outside the short range wrap.
		/// </summary>
		unsafe internal short GetHorizontalOffset()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return (short) Module1.GetIntAttribute((DyAttribute*)dyIf, 45, 0);
			}
			return 0;
		}
		/// <summary>
		/// Unlike the end, duration and completion indices, this read is not gated by
		/// GetMeasureAttribute. It returns attribute 4 whatever the measure value is.
		/// </summary>
		unsafe internal int GetStartDataFieldIndex()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyIf, 4, - 1);
			}
			return -1;
		}
		/// <summary>
		/// When GetMeasureAttribute(...,0,1) returns 3, this returns -1, the same as with no record. Duration and
		/// completion follow the same rule.
		/// </summary>
		unsafe internal int GetEndDataFieldIndex()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				if (Module1.GetMeasureAttribute((DyAttribute*)dyIf, 0, 1) != 3)
				{
					return Module1.GetIntAttribute((DyAttribute*)dyIf, 5, - 1);
				}
			}
			return -1;
		}
		unsafe internal int GetDurationDataFieldIndex()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				if (Module1.GetMeasureAttribute((DyAttribute*)dyIf, 0, 1) != 3)
				{
					return Module1.GetIntAttribute((DyAttribute*)dyIf, 6, - 1);
				}
			}
			return -1;
		}
		unsafe internal int GetCompletionDataFieldIndex()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				if (Module1.GetMeasureAttribute((DyAttribute*)dyIf, 0, 1) != 3)
				{
					return Module1.GetIntAttribute((DyAttribute*)dyIf, 7, - 1);
				}
			}
			return -1;
		}
		/// <summary>
		/// Returns 0 without a record, not the 300 handed to GetIntAttribute.
		/// </summary>
		unsafe internal int GetHeight()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyIf, 31, 300);
			}
			return 0;
		}
		unsafe internal char* GetHeightMapName()
		{
			return getRefElementName(7, 37, -1);
		}
		unsafe internal int GetHeightDataFieldIndex()
		{
			return getDataFieldIndex(34, -1);
		}
		unsafe internal void SetHeightDataFieldIndex(int dataFieldIndex)
		{
			setDataFieldIndex(34, dataFieldIndex, -1);
		}
		/// <summary>
		/// Returns 0 with no record. GetMeasureAttribute result 3 reads attribute 33, result 1 reads attribute 15,
		/// and anything else gives 2.
		/// </summary>
		unsafe internal int GetLayerShape()
		{
			int m_nLayerShape = 0;
			DyLayerBase* dyIf;

			dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				switch(Module1.GetMeasureAttribute((DyAttribute*)dyIf, 0, 1))
				{
				case 3:

					m_nLayerShape = Module1.GetIntAttribute((DyAttribute*)dyIf, 33, 1);
					break;
				case 1:

					// Only the low 12 bits are compared, and the upper bits are kept. So 2 becomes
					// 1 and 4098 becomes 4097, while any other value, such as 3, is returned as
					// read.
					m_nLayerShape = Module1.GetMeasureAttribute((DyAttribute*)dyIf, 15, 2);
					if ((m_nLayerShape & 4095) == 2)
					{
						m_nLayerShape--;
				    }
					break;
				default:

					m_nLayerShape = 2;
					break;
				}
			}
			return m_nLayerShape;
		}
		/// <summary>
		/// InvalidateControl runs whenever a control window exists, even if the value is unchanged. SetSizeableInformation writes
		/// only on a change, and it still writes without a window.
		/// </summary>
		unsafe internal void SetSizeable(short newValue)
		{
			DyLayerBase* dyIf;
			short oldValue;
			CFrameWnd* wnd;
			dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				wnd = myOleControl;
				if (wnd != null)
				{
					Module1.InvalidateControl((ActXBaseControl*)wnd);
				}
				// GetSizeable narrows the edit mode to short before the comparison. The new value
				// is cast to DyHotRegionType for the write.
				oldValue = GetSizeable();
				if (newValue != oldValue)
				{
					Module1.SetSizeableInformation(dyIf, (DyHotRegionType)newValue);
				}
			}
		}
		/// <summary>
		/// This and the other boolean getters below read attributes 16, 20, 21 and 25 and return 0
		/// without a record.
		/// </summary>
		unsafe internal int GetObjectDrawEventsEnabled()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 16, - 1);
			}
			return 0;
		}
		/// <summary>
		/// The minimum-start and maximum-end index getters return -1 without a record, as
		/// GetStartDataFieldIndex does.
		/// </summary>
		unsafe internal int GetMinimumStartDataFieldIndex()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyIf, 18, - 1);
			}
			return -1;
		}
		unsafe internal int GetMaximumEndDataFieldIndex()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyIf, 19, - 1);
			}
			return -1;
		}
		unsafe internal int GetStartNotched()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 20, - 1);
			}
			return 0;
		}
		unsafe internal int GetEndNotched()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 21, - 1);
			}
			return 0;
		}
		unsafe internal int GetConsiderForOverlaps()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 25, - 1);
			}
			return 0;
		}
		/// <summary>
		/// Returns 112 with no record, whereas GetMeasureAttribute is called with 0.
		/// </summary>
		unsafe internal int GetNonWorkIntervalShape()
		{
			DyLayerBase* dyIf = getDyLayerBase();
			if (dyIf != null)
			{
				return Module1.GetMeasureAttribute((DyAttribute*)dyIf, 14, 0);
			}
			return 112;
		}
		/// <summary>
		/// Accessors ending in 1 pass 1 as the last argument to the inherited color, line, pattern
		/// and data-field helpers. The other numbers are used as they stand.
		/// </summary>
		unsafe internal uint GetLineColor1()
		{
			return getColor(3, 1);
		}
		unsafe internal void SetLineColor1(uint newValue)
		{
			setColor(3, newValue, 1);
		}
		unsafe internal int GetLineColorDataFieldIndex1()
		{
			return getDataFieldIndex(24, 1);
		}
		unsafe internal void SetLineColorDataFieldIndex1(int dataFieldIndex)
		{
			setDataFieldIndex(24, dataFieldIndex, 1);
		}
		unsafe internal char* GetLineColorMapName1()
		{
			return getRefElementName(7, 28, 1);
		}
		unsafe internal uint GetBackgroundColor1()
		{
			return getColor(1, 1);
		}
		unsafe internal void SetBackgroundColor1(uint newValue)
		{
			setColor(1, newValue, 1);
		}
		unsafe internal uint GetSeparationLineColor1()
		{
			return getColor(5, 1);
		}
		unsafe internal void SetSeparationLineColor1(uint newValue)
		{
			setColor(5, newValue, 1);
		}
		unsafe internal short GetLineType1()
		{
			return getLineType(1);
		}
		unsafe internal void SetLineType1(short newValue)
		{
			setLineType(newValue, 1);
		}
		unsafe internal short GetLineThickness1()
		{
			return getLineThickness(1);
		}
		unsafe internal void SetLineThickness1(short newValue)
		{
			setLineThickness(newValue, 1);
		}
		unsafe internal uint GetPatternBackgroundColor1()
		{
			return getColor(7, 1);
		}
		unsafe internal void SetPatternBackgroundColor1(uint newValue)
		{
			setColor(7, newValue, 1);
		}
		unsafe internal int GetPatternBackgroundColorAsARGB1()
		{
			return getColorAsARGB(7, 1);
		}
		unsafe internal void SetPatternBackgroundColorAsARGB1(int newValue)
		{
			setColorAsARGB(7, newValue, 1);
		}
		unsafe internal char* GetPatternBackgroundColorMapName1()
		{
			return getRefElementName(7, 25, 1);
		}
		unsafe internal int GetPatternBackgroundColorDataFieldIndex1()
		{
			return getDataFieldIndex(21, 1);
		}
		unsafe internal void SetPatternBackgroundColorDataFieldIndex1(int dataFieldIndex)
		{
			setDataFieldIndex(21, dataFieldIndex, 1);
		}
		/// <summary>
		/// Uses getColor and setColor number 1, as GetBackgroundColor1 does. The two read the same
		/// value, and either setter changes both.
		/// </summary>
		unsafe internal uint GetPatternColor1()
		{
			return getColor(1, 1);
		}
		unsafe internal void SetPatternColor1(uint newValue)
		{
			setColor(1, newValue, 1);
		}
		unsafe internal int GetPatternColorAsARGB1()
		{
			return getColorAsARGB(1, 1);
		}
		unsafe internal void SetPatternColorAsARGB1(int newValue)
		{
			setColorAsARGB(1, newValue, 1);
		}
		unsafe internal char* GetPatternColorMapName1()
		{
			return getRefElementName(7, 26, 1);
		}
		unsafe internal int GetPatternColorDataFieldIndex1()
		{
			return getDataFieldIndex(22, 1);
		}
		unsafe internal void SetPatternColorDataFieldIndex1(int dataFieldIndex)
		{
			setDataFieldIndex(22, dataFieldIndex, 1);
		}
		unsafe internal short GetFillPattern1()
		{
			return getFillPattern(1);
		}
		unsafe internal void SetFillPattern1(short newValue)
		{
			setFillPattern(newValue, 1);
		}
		unsafe internal char* GetFillPatternMapName1()
		{
			return getRefElementName(7, 27, 1);
		}
		unsafe internal int GetFillPatternDataFieldIndex1()
		{
			return getDataFieldIndex(23, 1);
		}
		unsafe internal void SetFillPatternDataFieldIndex1(int dataFieldIndex)
		{
			setDataFieldIndex(23, dataFieldIndex, 1);
		}
		/// <summary>
		/// Even a read creates the font manager on first use, so the layer then owns one to
		/// dispose.
		/// </summary>
		internal System.Drawing.Font getLabelFontAtLast(short fieldIndex)
		{
			NeAutoFontManager fontManager = getOrCreateFontManager();
			return fontManager.getFieldFont(fieldIndex);
		}
		/// <summary>
		/// Goes through the same cached manager as getLabelFontAtLast, creating it if needed.
		/// </summary>
		internal void setLabelFontAtLast(short fieldIndex, System.Drawing.Font newValue)
		{
			NeAutoFontManager fontManager = getOrCreateFontManager();
			fontManager.setFieldFont(fieldIndex, newValue);
		}
		/// <summary>
		/// The font manager is released before base disposal, which sits in finally so it runs even
		/// if that release throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					releaseManagedResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Public sealed collection type with an internal constructor; its behaviour comes from
	/// NeAutoLayerCollection.
	/// </summary>
	public sealed class VcLayerCollection : NeAutoLayerCollection
	{
		unsafe internal VcLayerCollection() : base()
		{
		}
	}
}
