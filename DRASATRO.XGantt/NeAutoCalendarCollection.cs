/*
 * Automation collection for calendars. The constructor enables automation and the type library.
 * Each element is wrapped in a new VcCalendar, and any non-null wrapper passes the runtime class
 * check.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoCalendarCollection : NeAutoElementBaseCollection
	{
		internal NeAutoCalendarCollection()
		{
			bool flag = false;
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				flag = true;
			}
			finally
			{
				// flag becomes true only after both setup calls return, so if either throws, the
				// base is disposed before the exception leaves the constructor.
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
		private void Destruct()
		{
		}
		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcCalendar();
		}
		/// <summary>
		/// Returns 1 for any non-null wrapper and 0 for null; the wrapper's actual type is not
		/// examined.
		/// </summary>
		internal override int checkRuntimeClass(NeAutoElementBase pBase)
		{
			int result;
			if (pBase == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result;
		}
	}
}
