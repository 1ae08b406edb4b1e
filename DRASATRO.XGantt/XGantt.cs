/*
 * Wraps native chart data in automation objects: NeAutoSection reads values from the native
 * section it points to, and the table-format classes set up automation state and hand out field
 * objects. Each constructor enables automation and the type library inside a try whose finally
 * disposes the half-built object if either call throws. Each Dispose override runs its class's
 * empty Destroyed hook before passing on to the base Dispose. The sealed Vc classes only add an
 * internal constructor over their NeAuto bases, so code outside the assembly cannot create them.
 */
using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
namespace DRASATRO.XGantt {
	public sealed class VcRibbon : NeAutoRibbon {
		internal VcRibbon()
			: base() {
		}
	}
	public class NeAutoSection : NeAutoScalePartBase {
		/// <summary>
		/// If EnableAutomation or EnableTypeLib throws, flag stays false and the finally calls
		/// base.Dispose(true) before the exception leaves the constructor.
		/// </summary>
		internal NeAutoSection() {
			bool flag = false;
			try {
				this.EnableAutomation();
				this.EnableTypeLib();
				flag = true;
			} finally {
				if (!flag) base.Dispose(true);
			}
		}
		private void NeAutoSection_Destroyed(object sender, EventArgs e) {
		}
		/// <summary>
		/// Casts myElement to a section pointer without checking; each getter below turns a null
		/// result into its own fallback value.
		/// </summary>
		internal unsafe DySection* getDySection() {
			return (DySection*)myElement;
		}
		/// <summary>
		/// Wraps the section's grid of the given type and index, or returns null when there is none.
		/// </summary>
		internal unsafe object getGrid(short gridIndex, int vcGridType, int elementType) {
			DySection* dySection = getDySection();
			if (dySection != null) {
				DyGrid* dyGrid = Module1.GetGrid(dySection, gridIndex, vcGridType);
				if (dyGrid != null) {
					// The wrapper class is chosen from vcGridType, and the native grid and section
					// are passed on cast to the base pointer types that initialize takes.
					NeAutoGridBase autoGrid = createNewAutoGrid(vcGridType);
					autoGrid.initialize(getOleControl(), myDyChart, (NeBAListItemObject*)dyGrid, (DyHandler*)dySection, elementType, getHolderDyScale());
					return autoGrid.GetIDispatch(0);
				}
			}
			return null;
		}
		/// <summary>
		/// Same as asking for the calendar grid at index 0.
		/// </summary>
		internal unsafe object GetCalendarGrid() {
			return GetCalendarGridEx(0);
		}
		internal unsafe object GetCalendarGridEx(short gridIndex) {
			return getGrid(gridIndex, 139, 21);
		}
		internal unsafe object GetDateLineGrid(short gridIndex) {
			return getGrid(gridIndex, 1, 20);
		}
		internal unsafe int GetCollapse() {
			DySection* dySection = getDySection();
			// Without a native section the collapse state reads as 0.
			if (dySection != null)
				return Module1.GetBoolAttribute((DyAttribute*)dySection, 3, -1);
			return 0;
		}
		internal unsafe int GetNumericUnit() {
			DySection* dySection = getDySection();
			if (dySection != null)
				return Module1.GetIntAttribute((DyAttribute*)dySection, 1, 1);
			return -1;
		}
		internal unsafe double GetNumericUnitAsDouble() {
			DySection* dySection = getDySection();
			if (dySection != null) {
				// Attribute 1 is divided by attribute 6 in floating point: 3 and 2 give 1.5, and a
				// zero denominator gives infinity or NaN rather than an exception.
				int denominator = Module1.GetIntAttribute((DyAttribute*)dySection, 6, 1);
				return (double)Module1.GetIntAttribute((DyAttribute*)dySection, 1, 1) / denominator;
			}
			return -1;
		}
		internal unsafe short GetTimeUnit() {
			DySection* dySection = getDySection();
			// The measure value is narrowed to short, so results outside -32768 to 32767 wrap
			// around.
			if (dySection != null)
				return (short)Module1.GetMeasureAttribute((DyAttribute*)dySection, 1, -1);
			return -1;
		}
		internal unsafe int GetUnitWidth() {
			DySection* dySection = getDySection();
			if (dySection != null)
				return Module1.GetIntAttribute((DyAttribute*)dySection, 2, 1);
			// Falls back to 1 when there is no section, unlike GetNumericUnit, which returns -1.
			return 1;
		}
		internal unsafe double GetUnitWidthAsDouble() {
			DySection* dySection = getDySection();
			if (dySection != null)
				return Module1.GetDoubleAttribute((DyAttribute*)dySection, 2, 1);
			return 1;
		}
		#region Dispose
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing)
				try {
					NeAutoSection_Destroyed(this, EventArgs.Empty);
				} finally { base.Dispose(true); }
			else
				base.Dispose(false);
		}
		#endregion
	}
	public sealed class VcSection : NeAutoSection {
		internal VcSection()
			: base() {
		}
	}
	public class NeAutoTableFormatBase : NeAutoFormatBase {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyTable* myDyTable;
		internal unsafe NeAutoTableFormatBase() {
			bool flag = false;
			try {
				myDyTable = null;
				flag = true;
			} finally {
				if (!flag) base.Dispose(true);
			}
		}
		private void NeAutoTableFormatBase_Destroyed(object sender, EventArgs e) {
		}
		#region Dispose
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing)
				try {
					NeAutoTableFormatBase_Destroyed(this, EventArgs.Empty);
				} finally { base.Dispose(true); }
			else
				base.Dispose(false);
		}
		#endregion
	}
	public class NeAutoTableFormat : NeAutoTableFormatBase {
		internal NeAutoTableFormat() {
			bool flag = false;
			try {
				this.EnableAutomation();
				this.EnableTypeLib();
				flag = true;
			} finally {
				if (!flag) base.Dispose(true);
			}
		}
		private void NeAutoTableFormat_Destroyed(object sender, EventArgs e) {
		}
		/// <summary>
		/// Table formats hand out VcTableFormatField objects as their field automation objects.
		/// </summary>
		internal override NeAutoFormatFieldBase createAutomationObject() {
			return new VcTableFormatField();
		}
		#region Dispose
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing)
				try {
					NeAutoTableFormat_Destroyed(this, EventArgs.Empty);
				} finally { base.Dispose(true); }
			else
				base.Dispose(false);
		}
		#endregion
	}
	public sealed class VcTableFormat : NeAutoTableFormat {
		internal VcTableFormat()
			: base() {
		}
	}
	public class NeAutoTableFormatField : NeAutoFormatFieldBase {
		internal unsafe NeAutoTableFormatField() {
			bool flag = false;
			try {
				this.EnableAutomation();
				this.EnableTypeLib();
				// Set only after both automation calls succeed; if either throws, the object is
				// disposed before this limit is assigned.
				myMaxForTextLineCount = 25;
				flag = true;
			} finally {
				if (!flag) base.Dispose(true);
			}
		}
		private void NeAutoTableFormatField_Destroyed(object sender, EventArgs e) {
		}
		#region Dispose
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing) {
			if (disposing)
				try {
					NeAutoTableFormatField_Destroyed(this, EventArgs.Empty);
				} finally { base.Dispose(true); }
			else
				base.Dispose(false);
		}
		#endregion
	}
	public sealed class VcTableFormatField : NeAutoTableFormatField {
		internal VcTableFormatField()
			: base() {
		}
	}
}
