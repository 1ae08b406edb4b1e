/*
 * Automation wrapper over the record collection of a data table. The element pointer given to
 * initialize is read back as that record collection. Both queries go to native helpers and fall
 * back when no element is set: getCount returns 0 and GetNewUniqueID returns -1. Construction and
 * disposal follow the same guard pattern as the other wrappers, with nothing of its own to
 * release.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoDataRecordCollection.doc.xml' path='NeAutoDataRecordCollection/HEAD/*' />
	public partial class NeAutoDataRecordCollection : NeAutoElementBase
	{
		internal NeAutoDataRecordCollection()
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

		private void releaseDataRecordCollection()
		{
		}

		/// <summary>
		/// The data table, the holder element, keeps the records.
		/// </summary>
		internal unsafe DyDataRecordCollection* getDyDataRecordCollection()
		{
			// The stored element pointer is reinterpreted as the record collection, with no
			// lookup, so it is only as valid as the data table given to initialize.
			return (DyDataRecordCollection*)myElement;
		}

		internal virtual unsafe void initialize(CFrameWnd* oleControl, DyChart* dyChart, DyDataTable* dyDataTable)
		{
			// The data table itself becomes the element, and no handler is given.
			base.initialize(oleControl, dyChart, (NeBAListItemObject*)dyDataTable, null, -1);
		}

		internal unsafe int getCount()
		{
			DyDataRecordCollection* dyDataRecordCollection = getDyDataRecordCollection();
			if (dyDataRecordCollection != null)
			{
				return Module1.GetCollectionCount((VfCollection*)dyDataRecordCollection);
			}
			return 0;
		}

		internal unsafe int GetNewUniqueID()
		{
			DyDataRecordCollection* dyDataRecordCollection = getDyDataRecordCollection();
			if (dyDataRecordCollection != null)
			{
				return Module1.GetNewUniqueRecordId(dyDataRecordCollection);
			}
			// -1 tells the caller that no record collection is attached; a real id comes only from
			// the native collection.
			return -1;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseDataRecordCollection();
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

	/// <include file='NeAutoTField.doc.xml' path='NeAutoTField/HEAD/*' />
	public sealed class VcDataRecordCollection : NeAutoDataRecordCollection
	{
		internal VcDataRecordCollection()
		{
		}
	}
}
