/*
 * Format wrapper for a layer. It serves the base by creating a new VcLayerFormatField for each
 * field and by reporting 0 as the default for separating fields by lines. The layer pointer starts
 * null and is read back through getDyLayerBase. Construction and disposal use the shared guard
 * pattern, and VcLayerFormat is the sealed type.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoLayerFormat.doc.xml' path='NeAutoLayerFormat/HEAD/*' />
	public class NeAutoLayerFormat : NeAutoFormatBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyLayerBase* myDyLayerBase;

		internal unsafe NeAutoLayerFormat()
		{
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				// Null from construction; getDyLayerBase returns whatever this field holds.
				myDyLayerBase = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		private void releaseLayerFormat()
		{
		}

		internal override NeAutoFormatFieldBase createAutomationObject()
		{
			return new VcLayerFormatField();
		}

		internal override int getFieldsSeparatedByLinesDefault()
		{
			return 0;
		}

		internal unsafe DyLayerBase* getDyLayerBase()
		{
			return myDyLayerBase;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseLayerFormat();
					return;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			base.Dispose(disposing: false);
		}
	}

	public sealed class VcLayerFormat : NeAutoLayerFormat
	{
		internal VcLayerFormat()
		{
		}
	}
}
