/*
 * Link appearance collection. Construction enables automation and the type library, disposing the
 * base if that fails. Each element is wrapped in a new VcLinkAppearance, whatever pointer is
 * passed.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoLinkAppearanceCollection : NeAutoElementBaseCollection
	{
		internal NeAutoLinkAppearanceCollection()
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
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Destruct runs before the base dispose, and the finally keeps the base dispose
			// running if Destruct throws.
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
			return new VcLinkAppearance();
		}
	}
}
