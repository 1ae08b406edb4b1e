/*
 * Automation wrapper for a border box that adds no state to NeAutoBorderBoxBase. Its constructor
 * enables automation and the type library. Its Dispose runs an empty release step and then
 * disposes the base, which frees the font notify objects. VcBorderBox is the sealed type, with an
 * empty constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoTBase.doc.xml' path='NeAutoBase/HEAD/*' />
	public class NeAutoBorderBox : NeAutoBorderBoxBase
	{
		internal NeAutoBorderBox()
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
				// flag is true only if both enable calls returned, so a throw from either disposes
				// the base before the exception leaves the constructor.
				if (!flag)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		private void releaseBorderBox()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseBorderBox();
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

	/// <include file='NeAutoTBase.doc.xml' path='NeAutoBase/HEAD/*' />
	public sealed class VcBorderBox : NeAutoBorderBox
	{
		internal VcBorderBox()
		{
		}
	}
}
