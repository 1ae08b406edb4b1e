/*
 * Legend variant of the additional view that adds no members; construction only enables automation
 * and the type library, disposing the base if that fails.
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
	public class NeAutoLegendView : NeAutoAdditionalView
	{
		internal NeAutoLegendView()
		{
			// initialized guards the finally block so the base is disposed only when setup throws.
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
