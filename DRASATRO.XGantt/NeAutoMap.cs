/*
 * Wraps a native string-to-string map and lets callers walk its entries with a cursor kept in
 * myIteratorIndex. FirstMapEntry resets the cursor to 0 and calls NextMapEntry, which reads the
 * entry at the cursor through Module1, advances the cursor and returns a new VcMapEntry wrapper.
 * DeleteEntry steps the cursor back by one before the entry deletes itself from the map.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public class NeAutoMap : NeAutoElementBase
	{
		/// <summary>
		/// Stays -1 until FirstMapEntry is called; a NextMapEntry call before that passes -1 to
		/// Module1.GetMapEntry.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal int myIteratorIndex;

		internal NeAutoMap()
		{
			bool initialized = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				myIteratorIndex = -1;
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

		internal unsafe DyMapStringToString* getDyMapStringToString()
		{
			return (DyMapStringToString*)myElement;
		}

		/// <summary>
		/// The entry at the cursor, which then moves on; null past the last entry.
		/// </summary>
		internal unsafe object NextMapEntry()
		{
			DyMapStringToString* dyMapStringToString = getDyMapStringToString();
			NativeMemory.NativeValue* key;
			NativeMemory.NativeValue* value;
			NativeMemory.NativeValue* legendText;
			if (dyMapStringToString == null || Module1.GetMapEntry(dyMapStringToString, myIteratorIndex, &key, &value, &legendText) == 0)
			{
				return null;
			}
			// The cursor advances only when an entry was found, so once past the end repeated
			// calls keep returning null.
			myIteratorIndex++;
			NeAutoMapEntry neAutoMapEntry = new VcMapEntry();
			// Each call builds a new wrapper, so reading the same entry twice gives two distinct
			// objects.
			neAutoMapEntry.initialize(getOleControl(), myDyChart, (DyMapHandler*)myElementHandler, dyMapStringToString, key, value, legendText);
			return neAutoMapEntry.GetIDispatch(0);
		}

		internal unsafe object FirstMapEntry()
		{
			if (getDyMapStringToString() != null)
			{
				myIteratorIndex = 0;
				return NextMapEntry();
			}
			return null;
		}

		internal unsafe int DeleteEntry(object mapEntry)
		{
			checked
			{
				DyMapStringToString* dyMapStringToString = getDyMapStringToString();
				if (dyMapStringToString != null && mapEntry != null)
				{
					// An object that is not a map entry wrapper makes the call return 0 without
					// moving the cursor.
					NeAutoMapEntry neAutoMapEntry = FromIDispatch(mapEntry) as NeAutoMapEntry;
					if (neAutoMapEntry != null)
					{
						int num = myIteratorIndex;
						// The cursor never goes below 0; after NextMapEntry has returned the entry
						// at 3 the cursor is 4 and becomes 3.
						if (num > 0)
						{
							myIteratorIndex = num - 1;
						}
						return neAutoMapEntry.deleteEntry(dyMapStringToString);
					}
				}
				return 0;
			}
		}

		internal unsafe int GetConsiderFilterEntries()
		{
			DyMapStringToString* dyMapStringToString = getDyMapStringToString();
			if (dyMapStringToString != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyMapStringToString, 150, -1);
			}
			return 0;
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
