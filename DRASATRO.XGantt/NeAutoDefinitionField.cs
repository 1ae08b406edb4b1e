/*
 * Data table field used inside data definition tables. Beyond NeAutoDataTableField it adds only
 * SetName, which hides the inherited name setter and always passes 0 as the second argument to
 * setName. Its constructor and Dispose follow the shared guard pattern and have nothing of their
 * own to release. VcDataDefinitionField is the sealed type that NeAutoDataDefinitionTable creates.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoQDefinitionField.doc.xml' path='NeAutoQDefinitionField/HEAD/*' />
	public class NeAutoDefinitionField : NeAutoDataTableField
	{
		internal NeAutoDefinitionField()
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

		private void releaseDefinitionField()
		{
		}

		internal unsafe new void SetName(char* lpszNewValue)
		{
			// Every name set through this type goes to setName with 0 as its second argument.
			setName(lpszNewValue, 0);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseDefinitionField();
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

	/// <include file='NeAutoQDefinitionField.doc.xml' path='NeAutoQDefinitionField/HEAD/*' />
	public sealed class VcDataDefinitionField : NeAutoDefinitionField
	{
		internal VcDataDefinitionField()
		{
		}
	}
}
