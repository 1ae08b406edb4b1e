using System.Diagnostics;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoFontManager.doc.xml' path='NeAutoFontManager/HEAD/*' />
	public partial class NeAutoFontManager : NeAutoBase
	{
		/// <summary>
		/// Native format whose fields this manager serves fonts for.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyFormat* myDyFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal NeAutoBase myAutomationObject;

		/// <summary>
		/// Stays null after construction; entries are made on demand by
		/// getOrCreateFontNotifyObject.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe NeAutoFontNotify** myAutoFontNotifyArray;

		/// <summary>
		/// No automation is enabled here; the manager only forwards font notifications to the
		/// owning object.
		/// </summary>
		internal unsafe NeAutoFontManager(DyFormat* dyFormat, NeAutoBase automationObject)
		{
			bool flag = false;
			try
			{
				myDyFormat = dyFormat;
				myAutomationObject = automationObject;
				myAutoFontNotifyArray = null;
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

		/// <summary>
		/// The index is checked before a notify object is fetched or created.
		/// </summary>
		internal unsafe Font getFieldFont(short fieldIndex)
		{
			checkFieldIndex(fieldIndex);
			return Module1.hua(getOrCreateFontNotifyObject(fieldIndex));
		}

		internal unsafe void setFieldFont(short fieldIndex, Font newValue)
		{
			checkFieldIndex(fieldIndex);
			Module1.htz(getOrCreateFontNotifyObject(fieldIndex), newValue);
		}

		/// <summary>
		/// Font changes are passed on to the owning automation object, which must be non-null.
		/// </summary>
		internal override unsafe void onFontNotifyChanged(void* userData)
		{
			myAutomationObject.onFontNotifyChanged(userData);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// mfa runs before the base is disposed; the finally still disposes the base if
					// it throws.
					mfa();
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
}
