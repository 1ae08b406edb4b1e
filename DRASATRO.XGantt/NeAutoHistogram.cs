/*
 * Wraps a native histogram record, reached through the inherited myElement pointer, for
 * automation. Most getters read an attribute through Module1 and return a fixed value when no
 * record is attached. The property-style setters compare with the current value before writing.
 * Scrolling and range fitting also need the control window in myOleControl, which is cast to a bar
 * view. The file also declares the sealed public VcHistogram type and event-argument classes.
 * These expose a histogram or histogram collection, positions, height ratios and a writable return
 * status through numbered slots of VcBaseEventArgs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public partial class NeAutoHistogram : NeAutoAttributeEx
	{
		unsafe internal NeAutoHistogram() : base()
		{
			// The flag stays true until both enable calls return. If either one throws, the
			// finally block disposes the base part before the exception leaves the constructor.
			bool blnHasToDisposeAtException = true;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				blnHasToDisposeAtException = false;
			}
			finally
			{
				if (blnHasToDisposeAtException) base.Dispose(true);
			}
		}
		unsafe private void releaseManagedResources()
		{

		}
		/// <summary>
		/// Reinterprets the inherited myElement pointer as a histogram record. The result is null
		/// exactly when myElement is null, and every caller below tests for that before use.
		/// </summary>
		unsafe internal DyHistogram* getDyHistogram()
		{
			return (DyHistogram*)myElement;
		}
		/// <summary>
		/// Scrolls the histogram to the value at the given reference position; 0 without a
		/// histogram or a control window.
		/// </summary>
		unsafe internal int ScrollToValue(int value, int referencePosition)
		{
			DyHistogram* dyIf = getDyHistogram();
			// Both pointers are needed because the window goes to Module1 as a bar view alongside
			// the record. If either is missing, the method returns 0 without calling Module1.
			if (dyIf != null && myOleControl != null)
			{
				return Module1.ScrollHistogramToValue((DyBarView*)myOleControl, dyIf, value, referencePosition);
			}
			return 0;
		}
		/// <summary>
		/// Matches only class type 40801, the value getClassType returns. Any other number yields
		/// 0, since no base implementation is consulted.
		/// </summary>
		unsafe internal override int isA(int classType)
		{
			return (classType == 40801) ? 1 : 0;
		}
		unsafe internal override int getClassType()
		{
			return 40801;
		}
		/// <summary>
		/// Returns 0 when no histogram record exists; otherwise it returns what SetHistogramYValue returns.
		/// </summary>
		unsafe internal int SetMaxYValue(int yValue)
		{
			DyHistogram* dyIf = getDyHistogram();
			if (dyIf != null)
			{
				return Module1.SetHistogramYValue((DyBarView*)myOleControl, DyMinMaxEnum.Maximum, dyIf, yValue);
			}
			return 0;
		}
		/// <summary>
		/// Mirrors SetMaxYValue but passes DyMinMaxEnum.Minimum. As there, only the record is
		/// checked and myOleControl is passed on as it is.
		/// </summary>
		unsafe internal int SetMinYValue(int yValue)
		{
			DyHistogram* dyIf = getDyHistogram();
			if (dyIf != null)
			{
				return Module1.SetHistogramYValue((DyBarView*)myOleControl, DyMinMaxEnum.Minimum, dyIf, yValue);
			}
			return 0;
		}
		/// <summary>
		/// Reads boolean attribute 1, the same attribute FitRangeIntoView tests before fitting.
		/// Returns 0 without a record.
		/// </summary>
		unsafe internal int GetVisible()
		{
			DyHistogram* dyIf = getDyHistogram();
			if (dyIf != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyIf, 1, - 1);
			}
			return 0;
		}
		/// <summary>
		/// Reads data attribute 139, which SetShowCalendarGrids writes. Returns 0 without a record.
		/// </summary>
		unsafe internal int GetShowCalendarGrids()
		{
			DyHistogram* dyIf = getDyHistogram();
			if (dyIf != null)
			{
				return Module1.GetDataAttributeMash(dyIf, 139);
			}
			return 0;
		}
		/// <summary>
		/// Runs only when the value differs from the current one. When switching on, attribute 139
		/// is written before ToggleHistogramElementDataAttributeMash is called; when switching off, it is cleared only after ToggleHistogramElementDataAttributeMash.
		/// Either way ToggleHistogramElementDataAttributeMash runs while the attribute is still set.
		/// </summary>
		unsafe internal void SetShowCalendarGrids(int bNewValue)
		{
			int bOldValue;
			DyHistogram* dyIf = getDyHistogram();
			if (dyIf != null)
			{
				bOldValue = GetShowCalendarGrids();
				// Raw ints are compared, so two different nonzero values count as a change. For
				// example, with 1 stored and -1 passed, the write and the toggle still run.
				if (bNewValue != bOldValue)
				{
					if (bNewValue != 0)
					{
						Module1.SetDataAttributeMash(dyIf, 139, bNewValue);
					}
					Module1.ToggleHistogramElementDataAttributeMash((DyHistogramHandler*)myElementHandler, bNewValue, dyIf, 139);
					if (bNewValue == 0)
					{
						Module1.SetDataAttributeMash(dyIf, 139, 0);
					}
				}
			}
		}
		unsafe internal int GetNominalScaleMinimum()
		{
			DyHistogram* dyIf;
			int m_vNominalScaleMinimum;

			dyIf = getDyHistogram();
			if (dyIf != null)
			{
				m_vNominalScaleMinimum = Module1.GetIntAttribute((DyAttribute*)dyIf, 2, 0);
			}
			else
			{
				m_vNominalScaleMinimum = 0;
			}
			return m_vNominalScaleMinimum;
		}
		/// <summary>
		/// Reads through attribute 2 but writes through SetMinYValue. Without a record the current
		/// value reads as 0, so 0 is skipped and any other value reaches SetMinYValue, which then
		/// returns 0 without writing.
		/// </summary>
		internal void SetNominalScaleMinimum(int yValue)
		{
			int yOldValue;
			yOldValue = GetNominalScaleMinimum();
			if (yValue != yOldValue)
			{
				SetMinYValue(yValue);
			}
		}
		/// <summary>
		/// Returns 0 with no record, not the 10 passed to GetIntAttribute.
		/// </summary>
		unsafe internal int GetNominalScaleMaximum()
		{
			DyHistogram* dyIf = getDyHistogram();
			if (dyIf != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyIf, 3, 10);
			}
			return 0;
		}
		/// <summary>
		/// Compares with attribute 3 and writes through SetMaxYValue, whose return value is
		/// discarded.
		/// </summary>
		internal void SetNominalScaleMaximum(int yValue)
		{
			int yOldValue;
			yOldValue = GetNominalScaleMaximum();
			if (yValue != yOldValue)
			{
				SetMaxYValue(yValue);
			}
		}
		/// <summary>
		/// Fits only when there is a record, attribute 1 is nonzero and a control window exists.
		/// Otherwise it returns 0.
		/// </summary>
		unsafe internal int FitRangeIntoView(int startValue, int endValue, int gapAsNoOfValueUnits)
		{
			int m_nResult = 0;
			DyHistogram* dyIf;
			CFrameWnd* wnd;
			dyIf = getDyHistogram();
			if (dyIf != null)
			{
				if (Module1.GetBoolAttribute((DyAttribute*)dyIf, 1, - 1) != 0)
				{
					wnd = myOleControl;
					if (wnd != null)
					{
						// A negative gap is clamped, so -3 becomes 0 before FitHistRangeIntoView
						// is called.
						if (gapAsNoOfValueUnits < 0)
						{
							gapAsNoOfValueUnits = 0;
						}
						m_nResult = Module1.FitHistRangeIntoView((DyBarView*)wnd, dyIf, startValue, endValue, gapAsNoOfValueUnits, 0);
						// Only a FitHistRangeIntoView result of 1 triggers scrolling to startValue; the result then
						// comes from ScrollToValue. Any other FitHistRangeIntoView result is returned unchanged.
						if (m_nResult == 1)
						{
							m_nResult = ScrollToValue(startValue, 2);
						}
					}
				}
			}
			return m_nResult;
		}
		/// <summary>
		/// With A_0 true, managed resources are released first and the base is disposed in finally,
		/// so base cleanup runs even if the release throws. With A_0 false, only the base is
		/// disposed.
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
	/// Public sealed histogram type. Its internal constructor means only this assembly creates
	/// instances.
	/// </summary>
	public sealed class VcHistogram : NeAutoHistogram
	{
		unsafe internal VcHistogram() : base()
		{
		}
	}

	/// <summary>
	/// The histogram comes from object slot 1, while X, Y and ReturnStatus use int slots 1, 2 and
	/// 3.
	/// </summary>
	public sealed class VcHistogramClickingEventArgs : VcBaseEventArgs
	{
		unsafe internal VcHistogramClickingEventArgs(VcHistogram object1, int value1, int value2, int value3) : base(object1, value1, value2, value3)
		{
		}
		public VcHistogram Histogram
		{
			get
			{
				return (VcHistogram) getObject(1);
			}
		}
		public int X
		{
			get
			{
				return getlong(1);
			}
		}
		public int Y
		{
			get
			{
				return getlong(2);
			}
		}
		/// <summary>
		/// The setter stores the enum as its int value in slot 3, the same slot the getter casts
		/// back.
		/// </summary>
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus) getlong(3);
			}
			set
			{
				setlong(3, (int) value);
			}
		}
	}

	/// <summary>
	/// The histogram and curve name sit in object slots 1 and 2, and ReturnStatus uses int slot 1.
	/// </summary>
	public sealed class VcHistogramCurveNameShowingInMenuEventArgs : VcBaseEventArgs
	{
		unsafe internal VcHistogramCurveNameShowingInMenuEventArgs(VcHistogram object1, string object2, int value1) : base(object1, object2, value1)
		{
		}
		public VcHistogram Histogram
		{
			get
			{
				return (VcHistogram) getObject(1);
			}
		}
		public string CurveName
		{
			get
			{
				return (string) getObject(2);
			}
		}
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus) getlong(1);
			}
			set
			{
				setlong(1, (int) value);
			}
		}
	}

	/// <summary>
	/// The integer height ratio is read from int slot 1, and ReturnStatus uses slot 2.
	/// </summary>
	public sealed class VcHistogramsHeightChangingEventArgs : VcBaseEventArgs
	{
		unsafe internal VcHistogramsHeightChangingEventArgs(VcHistogramCollection object1, int value1, int value2) : base(object1, value1, value2)
		{
		}
		public VcHistogramCollection HistogramCollection
		{
			get
			{
				return (VcHistogramCollection) getObject(1);
			}
		}
		public int HistogramsHeightRatio
		{
			get
			{
				return getlong(1);
			}
		}
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus) getlong(2);
			}
			set
			{
				setlong(2, (int) value);
			}
		}
	}

	/// <summary>
	/// Same shape as the integer variant, but the ratio is a double read by getdouble(1).
	/// ReturnStatus still uses slot 2 through getlong and setlong.
	/// </summary>
	public sealed class VcHistogramsHeightChangingExEventArgs : VcBaseEventArgs
	{
		unsafe internal VcHistogramsHeightChangingExEventArgs(VcHistogramCollection object1, double value1, int value2) : base(object1, value1, value2)
		{
		}
		public VcHistogramCollection HistogramCollection
		{
			get
			{
				return (VcHistogramCollection) getObject(1);
			}
		}
		public double HistogramsHeightRatio
		{
			get
			{
				return getdouble(1);
			}
		}
		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus) getlong(2);
			}
			set
			{
				setlong(2, (int) value);
			}
		}
	}

	/// <summary>
	/// Reports the ratio after the change and, unlike the changing variants, has no ReturnStatus.
	/// </summary>
	public sealed class VcHistogramsHeightChangedEventArgs : VcBaseEventArgs
	{
		unsafe internal VcHistogramsHeightChangedEventArgs(VcHistogramCollection object1, int value1) : base(object1, value1)
		{
		}
		public VcHistogramCollection HistogramCollection
		{
			get
			{
				return (VcHistogramCollection) getObject(1);
			}
		}
		public int HistogramsHeightRatio
		{
			get
			{
				return getlong(1);
			}
		}
	}
}
