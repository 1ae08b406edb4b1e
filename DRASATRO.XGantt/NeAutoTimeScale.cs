/*
 * Automation wrapper for a time scale that turns two kinds of grid on and off. The date and
 * calendar getters and setters differ only in the grid type number they pass on. Reading looks at
 * a single grid, while writing walks every section and every grid of that type, so a value just
 * written reads back the same as long as the first section holds such a grid.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	public class NeAutoTimeScale : NeAutoScaleBase
	{
		internal NeAutoTimeScale()
		{
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		internal int GetShowDateGrids()
		{
			return this.getShowGrids(1);
		}
		internal void SetShowDateGrids(int newValue)
		{
			this.setShowGrids(newValue, 1, 20);
		}
		internal int GetShowCalendarGrids()
		{
			return this.getShowGrids(139);
		}
		internal void SetShowCalendarGrids(int newValue)
		{
			this.setShowGrids(newValue, 139, 21);
		}
		/// <summary>
		/// Reads the first grid of the type in the first section; 0 when there is none.
		/// </summary>
		internal unsafe int getShowGrids(int vcGridType)
		{
			DyScale* dyScale = (DyScale*)this.myElement;
			// A temporary grid wrapper is created on each call, and only its visibility is used.
			NeAutoGridBase grid = this.createNewAutoGrid(vcGridType);
			grid.initialize(this.myOleControl, this.myDyChart, (NeBAListItemObject*)Module1.GetGrid(Module1.GetSection(dyScale, 0), 0, vcGridType), this.myElementHandler, vcGridType, dyScale);
			return grid.GetVisible();
		}
		/// <summary>
		/// Shows or hides every grid of the type in every section of the scale.
		/// </summary>
		internal unsafe void setShowGrids(int newValue, int vcGridType, int elementType)
		{
			DyScale* dyScale = (DyScale*)this.myElement;
			int sectionCount = Module1.GetSectionCount(dyScale);
			for (short sectionIndex = 0; sectionIndex < sectionCount; sectionIndex++)
			{
				DySection* dySection = Module1.GetSection(dyScale, sectionIndex);
				DyGrid* dyGrid;
				// Grid indices 0, 1, 2 and so on are requested until GetGrid returns null, so a
				// section with three grids of the type gets three writes and a section with none
				// gets none.
				for (short gridIndex = 0; (dyGrid = Module1.GetGrid(dySection, gridIndex, vcGridType)) != null; gridIndex++)
				{
					Module1.SetBoolAttribute((DyAttribute*)dyGrid, 11, newValue, 0, -1);
				}
			}
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.disposeManaged();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
		private void disposeManaged()
		{
		}
	}
	public sealed class VcTimeScale : NeAutoTimeScale
	{
		internal VcTimeScale()
		{
		}
	}
}
