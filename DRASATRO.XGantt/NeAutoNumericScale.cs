/*
 * Reads and writes a numeric scale's major ticks, minor ticks and unit as double attributes on the
 * attached native element through Module1. The int accessors round the stored doubles on read and
 * widen ints to double on write. If constructor setup throws, the base is disposed before the
 * exception leaves.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public partial class NeAutoNumericScale : NeAutoScaleBase
	{
		internal NeAutoNumericScale()
		{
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
		/// <summary>
		/// Major ticks, minor ticks and unit are double attributes 1, 2 and 3 of the scale; they
		/// read 0 while no scale is attached, and a value set then is dropped.
		/// </summary>
		internal unsafe double GetMajorTicksAsDouble()
		{
			return myElement != null ? Module1.GetDoubleAttribute(myElement, 1, 1.0) : 0.0;
		}
		internal unsafe void SetMajorTicksAsDouble(double newValue)
		{
			if (myElement != null)
			{
				Module1.SetDoubleAttribute(myElement, 1, newValue);
			}
		}
		internal unsafe double GetMinorTicksAsDouble()
		{
			return myElement != null ? Module1.GetDoubleAttribute(myElement, 2, 0.0) : 0.0;
		}
		internal unsafe void SetMinorTicksAsDouble(double newValue)
		{
			if (myElement != null)
			{
				Module1.SetDoubleAttribute(myElement, 2, newValue);
			}
		}
		internal unsafe double GetUnitAsDouble()
		{
			return myElement != null ? Module1.GetDoubleAttribute(myElement, 3, 1.0) : 0.0;
		}
		internal unsafe void SetUnitAsDouble(double newValue)
		{
			if (myElement != null)
			{
				Module1.SetDoubleAttribute(myElement, 3, newValue);
			}
		}

		internal int GetMajorTicks()
		{
			double majorTicksAsDouble = GetMajorTicksAsDouble();
			// Adding 0.5 and truncating toward zero rounds half up for positive values, so 2.5
			// gives 3 and 2.4 gives 2; for -2.6 it gives (int)(-2.1) = -2.
			return (int)(majorTicksAsDouble + 0.5);
		}

		internal void SetMajorTicks(int newValue)
		{
			// Every int widens exactly to double, so GetMajorTicks then returns the same int,
			// provided a scale is attached.
			SetMajorTicksAsDouble(newValue);
		}

		internal int GetMinorTicks()
		{
			double minorTicksAsDouble = GetMinorTicksAsDouble();
			// Rounds the same way as GetMajorTicks, so 0.49 reads as 0.
			return (int)(minorTicksAsDouble + 0.5);
		}

		internal void SetMinorTicks(int newValue)
		{
			SetMinorTicksAsDouble(newValue);
		}

		internal int GetUnit()
		{
			double unitAsDouble = GetUnitAsDouble();
			// Rounds as above; with no scale attached the unit reads as 0, not 1.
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
					// The finally block runs base.Dispose(true) even if ReleaseResources throws.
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
