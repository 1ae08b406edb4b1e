/*
 * Field collection for a data definition table that keeps no state of its own. Each element the
 * base asks it to wrap becomes a new VcDataDefinitionField; the native element pointer is not
 * used. Construction enables automation and the type library and disposes the base if either call
 * throws. Dispose only forwards to the base. VcDataDefinitionTable is the sealed form, with an
 * empty constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoQDataDefinitionTable.doc.xml' path='NeAutoQDataDefinitionTable/HEAD/*' />
	public class NeAutoDataDefinitionTable : NeAutoDataTableFieldCollection
	{
		internal NeAutoDataDefinitionTable()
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

		private void releaseDataDefinitionTable()
		{
		}

		internal unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcDataDefinitionField();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseDataDefinitionTable();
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

	/// <include file='NeAutoQDataDefinitionTable.doc.xml' path='NeAutoQDataDefinitionTable/HEAD/*' />
	public sealed class VcDataDefinitionTable : NeAutoDataDefinitionTable
	{
		internal VcDataDefinitionTable()
		{
		}
	}
}
