/*
 * Box format field automation object. Its constructor enables automation and type-library support
 * and sets the width/height limit to 327 and the text line count limit to 20.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;

namespace DRASATRO.XGantt
{
	public class NeAutoBoxFormatField : NeAutoFormatFieldBase
	{
		internal NeAutoBoxFormatField() : base()
		{
			// Set only after every step succeeds, so a failure disposes the base before the
			// exception propagates.
			bool flag = false;
			try
			{
				base.EnableAutomation();
				base.EnableTypeLib();
				this.myMaxForWidthAndHeight = 327;
				this.myMaxForTextLineCount = 20;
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
					// Runs even if DisposeManaged throws.
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
