/*
 * Automation wrapper for one entry of a native string-to-string map, holding its key, value and
 * legend text. initialize sets up the base with the map as element and the map handler, then
 * initParams copies the three native strings into managed strings. initParams marks the entry as
 * set when the key is not empty. deleteEntry relies on that mark: an entry that was never set
 * deletes nothing, and otherwise the stored key is pinned and passed to the native delete.
 * Disposal drops all three strings.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using NativeMemory;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoMapEntry.doc.xml' path='NeAutoMapEntry/HEAD/*' />
	public class NeAutoMapEntry : NeAutoElementBase
	{
		/// <summary>
		/// Set to 1 by initParams when the key passes the IsStringEmpty check; never reset to 0 after that.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myEntryIsSet;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal string myKey;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal string myValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal string myLegendText;

		internal NeAutoMapEntry()
		{
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				myEntryIsSet = 0;
				myKey = null;
				myValue = null;
				myLegendText = null;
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

		private void releaseMapEntry()
		{
			// Only the managed copies are dropped; the entry stays in the native map, since
			// removal goes only through deleteEntry.
			myKey = null;
			myValue = null;
			myLegendText = null;
		}

		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyMapHandler* mapHandler, DyMapStringToString* dyMap, NativeValue* key, NativeValue* value, NativeValue* legendText)
		{
			// The map is the element and the map handler is passed as the handler, before the
			// strings are copied.
			base.initialize(oleControl, dyChart, (NeBAListItemObject*)dyMap, (DyHandler*)mapHandler, 11);
			initParams(key, value, legendText);
		}

		internal unsafe void setKey(NativeValue* key)
		{
			// Does not touch myEntryIsSet, so an entry whose key arrives only through setKey stays
			// unset and deleteEntry ignores it.
			myKey = fromCString(key);
		}

		internal unsafe void setValue(NativeValue* value)
		{
			myValue = fromCString(value);
		}

		internal unsafe void setLegendText(NativeValue* legendText)
		{
			myLegendText = fromCString(legendText);
		}

		internal unsafe void initParams(NativeValue* key, NativeValue* value, NativeValue* legendText)
		{
			myKey = fromCString(key);
			myValue = fromCString(value);
			myLegendText = fromCString(legendText);
			// Emptiness is checked on the native key, not on the converted managed string.
			if (!Module1.IsStringEmpty((AtlStringSource*)key))
			{
				myEntryIsSet = 1;
			}
		}

		/// <summary>
		/// Removes the entry of this key from the map; 1 if it was there. An unset entry deletes
		/// nothing.
		/// </summary>
		internal unsafe int deleteEntry(DyMapStringToString* dyMap)
		{
			if (myEntryIsSet == 0)
			{
				return 0;
			}
			// Pinning keeps the string in place while the native call reads it. The native result
			// is returned as it is.
			fixed (char* key = myKey)
			{
				return Module1.DeleteMapEntry(dyMap, key);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseMapEntry();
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

	/// <include file='NeAutoMapEntry.doc.xml' path='NeAutoMapEntry/HEAD/*' />
	public sealed class VcMapEntry : NeAutoMapEntry
	{
		internal VcMapEntry()
		{
		}
	}
}
