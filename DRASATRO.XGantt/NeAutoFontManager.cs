/*
 * Holds one font notify object per field of a native format and routes the font reads and writes
 * for a field index to it. Each call first checks the index against the format's current field
 * count. getOrCreateFontNotifyObject then grows the unmanaged pointer array to that count when
 * needed and makes the field's notify object on first use. Change notices from any notify object
 * are passed on to the automation object given to the constructor. Dispose frees every notify
 * object and the array, and resets the count to 0.
 */
using System.Diagnostics;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoFontManager.doc.xml' path='NeAutoFontManager/HEAD/*' />
	public partial class NeAutoFontManager : NeAutoBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe DyFormat* myDyFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal NeAutoBase myAutomationObject;

		/// <summary>
		/// Unmanaged array of myAutoFontNotifyCount pointers, null until the first field is asked
		/// for. Each entry stays null until its field is first used.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal unsafe NeAutoFontNotify** myAutoFontNotifyArray;

		/// <summary>
		/// Number of slots in myAutoFontNotifyArray.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myAutoFontNotifyCount;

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
					base.Dispose(true);
				}
			}
		}

		internal unsafe Font getFieldFont(short fieldIndex)
		{
			// Validation comes first, so getOrCreateFontNotifyObject only sees indexes from 0 up
			// to the current field count minus one.
			checkFieldIndex(fieldIndex);
			return getOrCreateFontNotifyObject(fieldIndex)->getFont();
		}

		internal unsafe void setFieldFont(short fieldIndex, Font newValue)
		{
			checkFieldIndex(fieldIndex);
			getOrCreateFontNotifyObject(fieldIndex)->setFont(newValue);
		}

		/// <summary>
		/// The index must name a field of the format.
		/// </summary>
		internal unsafe void checkFieldIndex(short fieldIndex)
		{
			NativeMethods.ValidateIndex((ActXBaseControl*)myOleControl, fieldIndex, 0, NativeMethods.GetFieldCount(myDyFormat) - 1, 1);
		}

		/// <summary>
		/// One notify object per field, made on first use; the array grows with the format's
		/// fields.
		/// </summary>
		internal unsafe NeAutoFontNotify* getOrCreateFontNotifyObject(short fieldIndex)
		{
			// Example: with 3 slots and a format that now has 5 fields, index 4 makes a 5-slot
			// array, copies pointers 0 to 2, leaves 3 and 4 null, and frees the old array.
			if (fieldIndex >= myAutoFontNotifyCount)
			{
				int count = NativeMethods.GetFieldCount(myDyFormat);
				NeAutoFontNotify** array = (NeAutoFontNotify**)Marshal.AllocHGlobal(count * sizeof(NeAutoFontNotify*));
				for (int i = 0; i < count; i++)
				{
					array[i] = i < myAutoFontNotifyCount ? myAutoFontNotifyArray[i] : null;
				}
				Marshal.FreeHGlobal((System.IntPtr)myAutoFontNotifyArray);
				myAutoFontNotifyArray = array;
				myAutoFontNotifyCount = count;
			}
			if (myAutoFontNotifyArray[fieldIndex] == null)
			{
				// The field index becomes the notify's user data, which is the value
				// onFontNotifyChanged forwards to the automation object.
				myAutoFontNotifyArray[fieldIndex] = NeAutoFontNotify.initialize((NeAutoFontNotify*)Marshal.AllocHGlobal(120), this, (void*)fieldIndex, 1);
			}
			return myAutoFontNotifyArray[fieldIndex];
		}

		/// <summary>
		/// Releases the notify objects and their array.
		/// </summary>
		internal unsafe void releaseFontNotifies()
		{
			for (int i = 0; i < myAutoFontNotifyCount; i++)
			{
				if (myAutoFontNotifyArray[i] != null)
				{
					// Each font is cleared while its block is still allocated, and only then is
					// the block freed.
					myAutoFontNotifyArray[i]->setFont(null);
					Marshal.FreeHGlobal((System.IntPtr)myAutoFontNotifyArray[i]);
				}
			}
			Marshal.FreeHGlobal((System.IntPtr)myAutoFontNotifyArray);
			myAutoFontNotifyArray = null;
			// With the count back at 0, a later font call starts again from a fresh array.
			myAutoFontNotifyCount = 0;
		}

		internal override unsafe void onFontNotifyChanged(void* userData)
		{
			// The notice goes to the automation object unchanged, carrying the field index as its
			// user data.
			myAutomationObject.onFontNotifyChanged(userData);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// releaseFontNotifies runs before the base is disposed; the finally still disposes the base if
					// it throws.
					releaseFontNotifies();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
	}
}
