using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace DRASATRO.XGantt
{
	/// <summary>
	/// Time scale wrapper; the date grid and calendar grid switches share one getter and setter
	/// pair, each with its own numeric codes.
	/// </summary>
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
		/// <summary>
		/// Date grids use code 1, with 20 as the extra argument of the setter.
		/// </summary>
		internal int GetShowDateGrids()
		{
			return this.getShowGrids(1);
		}
		internal void SetShowDateGrids(int newValue)
		{
			this.setShowGrids(newValue, 1, 20);
		}
		/// <summary>
		/// Calendar grids use code 139, with 21 as the extra argument of the setter.
		/// </summary>
		internal int GetShowCalendarGrids()
		{
			return this.getShowGrids(139);
		}
		internal void SetShowCalendarGrids(int newValue)
		{
			this.setShowGrids(newValue, 139, 21);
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
