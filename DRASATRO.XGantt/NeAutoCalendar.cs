/*
 * Calendar automation object. Its four date helpers pass a double date and a fixed selector code
 * to the base's getIntervalBorderAsDATE, and they differ only in that code. Construction and
 * disposal follow the same guarded pattern as the other automation objects.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public class NeAutoCalendar : NeAutoProfileBase
	{
		internal NeAutoCalendar() : base()
		{
			bool flag = false;
			try
			{
				base.EnableAutomation();
				base.EnableTypeLib();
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

		internal double GetNextIntervalBorder(double date)
		{
			// Codes 1478 and 1479 pick the next and previous interval border. Codes 4 and 5 below
			// pick the worktime bounds.
			return base.getIntervalBorderAsDATE(date, 1478);
		}

		internal double GetPreviousIntervalBorder(double date)
		{
			return base.getIntervalBorderAsDATE(date, 1479);
		}

		internal double GetStartOfNextWorktime(double date)
		{
			return base.getIntervalBorderAsDATE(date, 4);
		}

		internal double GetEndOfPreviousWorktime(double date)
		{
			return base.getIntervalBorderAsDATE(date, 5);
		}

		/// <summary>
		/// Returns 1 only for sub-types 139 and 12. For example, 12 gives 1 and 13 gives 0.
		/// </summary>
		internal override int isElementSubTypeAllowed(int newValue)
		{
			int result = 0;
			if (newValue == 139 || newValue == 12)
			{
				result = 1;
			}
			return result;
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
