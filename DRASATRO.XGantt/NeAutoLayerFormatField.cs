/*
 * Format field wrapper for layer formats that adds nothing to NeAutoFormatFieldBase. The
 * constructor enables automation and the type library and disposes the base if either throws.
 * Dispose runs an empty release step before the base. VcLayerFormatField is the sealed type that
 * NeAutoLayerFormat creates for each field.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoFormatFieldBase.doc.xml' path='NeAutoFormatFieldBase/HEAD/*' />
	public class NeAutoLayerFormatField : NeAutoFormatFieldBase
	{
		internal NeAutoLayerFormatField()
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
					base.Dispose(disposing: true);
				}
			}
		}

		private void releaseLayerFormatField()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseLayerFormatField();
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

	public sealed class VcLayerFormatField : NeAutoLayerFormatField
	{
		internal VcLayerFormatField()
		{
		}
	}
}
