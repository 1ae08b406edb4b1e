/*
 * Ribbon automation object that reads its settings from the native ribbon behind myElement. Each
 * getter casts that element to a ribbon pointer and fetches one attribute by fixed index through
 * Module1, passing a fixed extra argument. When the pointer is null, the getter returns a set
 * default instead. The constructor records the attribute indexes for font name, body and size.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public class NeAutoRibbon : NeAutoScalePartBase
	{
		internal NeAutoRibbon() : base()
		{
			bool flag = false;
			try
			{
				base.EnableAutomation();
				base.EnableTypeLib();
				this.myAttrIndexFontName = 10;
				this.myAttrIndexFontBody = 11;
				this.myAttrIndexFontSize = 12;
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

		private void DisposeManaged()
		{
		}
		/// <summary>
		/// Reinterprets the generic element pointer. It is null when no element is set, which the
		/// getters check.
		/// </summary>
		internal unsafe DyRibbon* getDyRibbon()
		{
			return (DyRibbon*)this.myElement;
		}

		internal unsafe char* GetCalendarName()
		{
			return base.getRefElementName(1, -1, -1);
		}

		internal uint GetFontColor()
		{
			return base.getColor(9, -1);
		}

		internal unsafe int GetMajorTicks()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return Module1.GetMajorTicks(dyRibbon, -1);
			}
			// Default when there is no native ribbon.
			return 1;
		}

		internal unsafe double GetMajorTicksAsDouble()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				// Attribute 26, read with argument 1, divides the tick count. For example, 12
				// ticks and a value of 4 give 3.0. A value of 0 gives infinity, or NaN for zero
				// ticks, rather than an exception.
				int num = Module1.GetIntAttribute((DyAttribute*)dyRibbon, 26, 1);
				return Module1.GetMajorTicks(dyRibbon, -1) / (double)num;
			}
			return 1.0;
		}

		internal unsafe int GetMinorTicks()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return Module1.GetMinorTicks(dyRibbon, -1);
			}
			return 0;
		}

		internal unsafe double GetMinorTicksAsDouble()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				int num = Module1.GetIntAttribute((DyAttribute*)dyRibbon, 26, 1);
				return Module1.GetMinorTicks(dyRibbon, -1) / (double)num;
			}
			// Without a ribbon this returns 1.0, while GetMinorTicks returns 0 in the same case.
			return 1.0;
		}

		internal unsafe short GetObserveDST()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				// Measure attributes are narrowed to short, and each of these getters returns -1
				// without a ribbon.
				return (short)Module1.GetMeasureAttribute((DyAttribute*)dyRibbon, 29, -9999);
			}
			return -1;
		}

		internal unsafe short GetTextAlignment()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return (short)Module1.GetMeasureAttribute((DyAttribute*)dyRibbon, 7, 1039);
			}
			return -1;
		}

		internal unsafe int GetThreeDEffect()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				// Bool attributes come back as int, with 0 when there is no ribbon.
				return Module1.GetBoolAttribute((DyAttribute*)dyRibbon, 14, -1);
			}
			return 0;
		}

		internal unsafe short GetTickPosition()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return (short)Module1.GetMeasureAttribute((DyAttribute*)dyRibbon, 8, 1045);
			}
			return -1;
		}

		/// <summary>
		/// Hides Object.GetType for calls made through this type. It returns measure attribute 1,
		/// not the runtime type.
		/// </summary>
		internal unsafe short GetType()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return (short)Module1.GetMeasureAttribute((DyAttribute*)dyRibbon, 1, -1);
			}
			return -1;
		}

		internal unsafe short GetUnitSeparation()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return (short)Module1.GetMeasureAttribute((DyAttribute*)dyRibbon, 17, 1035);
			}
			return -1;
		}

		internal unsafe int GetUseReferenceDate()
		{
			DyRibbon* dyRibbon = this.getDyRibbon();
			if (dyRibbon != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyRibbon, 21, -1);
			}
			return 0;
		}

		internal void SetBackgroundColorOld(uint newValue)
		{
			// The same color is written to color slots 1 and 7.
			base.setColor(1, newValue, 0);
			base.setColor(7, newValue, 0);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeManaged();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
