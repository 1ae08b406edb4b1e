/*
 * Collection of maps that creates a VcMap wrapper for each native element and remaps one selection
 * value before handing selection to the base collection.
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
	public class NeAutoMapCollection : NeAutoElementBaseCollection
	{
		internal NeAutoMapCollection()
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
			// The element pointer is not used here; each call returns a new VcMap.
			return new VcMap();
		}

		internal new int SelectElements(short selectionType)
		{
			short num = default(short);
			// A selectionType of 0 reaches the base as -1; every other value is passed unchanged.
			if (selectionType != 0)
			{
				num = selectionType;
			}
			else
			{
				num = -1;
			}
			selectionType = num;
			return base.SelectElements(selectionType);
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
