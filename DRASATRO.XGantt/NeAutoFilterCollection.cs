/*
 * Collection of filters that creates a VcFilter wrapper for each native list element and reports
 * through Edit whether the inherited element administration returned a nonzero result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public class NeAutoFilterCollection : NeAutoElementBaseCollection
	{
		internal NeAutoFilterCollection()
		{
			bool initialized = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void cleanUp()
		{
		}

		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			// The element pointer is not used here; every call returns a new VcFilter on which
			// initialize has not been called.
			return new VcFilter();
		}

		internal int Edit()
		{
			int result = default(int);
			// Any nonzero result of AdminElements is reported as 1.
			if (AdminElements() == 0)
			{
				result = 0;
			}
			else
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
					cleanUp();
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
