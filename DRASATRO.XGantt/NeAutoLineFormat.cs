/*
 * Provides the line-format automation types. NeAutoLineFormat's createAutomationObject returns a
 * new VcLineFormatField on every call. NeAutoLineFormatCollection's override returns a new
 * VcLineFormat without reading the element pointer. Both follow the same guarded constructor and
 * dispose pattern, and their sealed Vc subclasses expose them with internal constructors only.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class NeAutoLineFormat : NeAutoFormatBase
	{
		unsafe internal NeAutoLineFormat() : base()
		{
			bool blnHasToDisposeAtException = true;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				blnHasToDisposeAtException = false;
			}
			finally
			{
				if (blnHasToDisposeAtException) base.Dispose(true);
			}
		}
		unsafe private void releaseManagedResources()
		{

		}
		/// <summary>
		/// Each call yields a separate field object.
		/// </summary>
		unsafe internal override NeAutoFormatFieldBase createAutomationObject()
		{
			return new VcLineFormatField();
		}
		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					releaseManagedResources();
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

	public sealed class VcLineFormat : NeAutoLineFormat
	{
		unsafe internal VcLineFormat() : base()
		{
		}
	}

	public class NeAutoLineFormatCollection : NeAutoFormatBaseCollection
	{
		unsafe internal NeAutoLineFormatCollection() : base()
		{
			bool blnHasToDisposeAtException = true;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				blnHasToDisposeAtException = false;
			}
			finally
			{
				if (blnHasToDisposeAtException) base.Dispose(true);
			}
		}
		unsafe private void releaseManagedResources()
		{

		}
		/// <summary>
		/// The element pointer is not read, so every element gets a fresh, separate VcLineFormat.
		/// </summary>
		unsafe internal override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcLineFormat();
		}
		/// <summary>
		/// Base disposal runs in finally, after the empty releaseManagedResources.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					releaseManagedResources();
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

	public sealed class VcLineFormatCollection : NeAutoLineFormatCollection
	{
		unsafe internal VcLineFormatCollection() : base()
		{
		}
	}
}
