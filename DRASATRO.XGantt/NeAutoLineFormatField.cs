/*
 * Format field wrapper for line formats that adds nothing to NeAutoFormatFieldBase. The
 * constructor enables automation and the type library and disposes the base if either call throws.
 * Dispose runs an empty release step and then the base. VcLineFormatField is the sealed type, with
 * an empty constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoFormatFieldBase.doc.xml' path='NeAutoFormatFieldBase/HEAD/*' />
	public class NeAutoLineFormatField : NeAutoFormatFieldBase
	{
		internal NeAutoLineFormatField()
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

		private void releaseLineFormatField()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseLineFormatField();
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

	public sealed class VcLineFormatField : NeAutoLineFormatField
	{
		internal VcLineFormatField()
		{
		}
	}
}
