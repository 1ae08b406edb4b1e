using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public partial class NeAutoNumericScale : NeAutoScaleBase
	{
		internal NeAutoNumericScale()
		{
			// Disposes the object if automation setup fails partway.
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void ReleaseResources()
		{
		}

		internal int GetMajorTicks()
		{
			double majorTicksAsDouble = GetMajorTicksAsDouble();
			return (int)(majorTicksAsDouble + 0.5);
		}

		internal void SetMajorTicks(int newValue)
		{
			SetMajorTicksAsDouble(newValue);
		}

		internal int GetMinorTicks()
		{
			double minorTicksAsDouble = GetMinorTicksAsDouble();
			return (int)(minorTicksAsDouble + 0.5);
		}

		internal void SetMinorTicks(int newValue)
		{
			SetMinorTicksAsDouble(newValue);
		}

		internal int GetUnit()
		{
			double unitAsDouble = GetUnitAsDouble();
			return (int)(unitAsDouble + 0.5);
		}

		internal void SetUnit(int newValue)
		{
			SetUnitAsDouble(newValue);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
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
}
