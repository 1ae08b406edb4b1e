/*
 * Reads and writes the properties of one native data table field through the element pointer held
 * by the base. Type and id come from field helpers. Primary key, hidden and editable are boolean
 * attributes numbered 0, 4 and 3 on the same field. Every accessor checks the pointer first:
 * getters fall back to 0, or -1 for the id, and setters do nothing. A setter writes only when the
 * new value differs from the current one, so an unchanged value causes no native call.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace DRASATRO.XGantt
{
	/// <include file='NeAutoTField.doc.xml' path='NeAutoQTField/HEAD/*' />
	public partial class NeAutoDataTableField : NeAutoElementBase
	{
		internal NeAutoDataTableField()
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

		private void releaseDataTableField()
		{
		}

		internal unsafe DyDataTableField* getDyDataTableField()
		{
			return (DyDataTableField*)myElement;
		}

		/// <summary>
		/// Hides object.GetType inside this type and narrows the native field type to short.
		/// </summary>
		internal unsafe short GetType()
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			if (dyDataTableField != null)
			{
				return (short)Module1.GetFieldType(dyDataTableField);
			}
			return 0;
		}

		internal unsafe int GetPrimaryKey()
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			if (dyDataTableField != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyDataTableField, 0, -1);
			}
			return 0;
		}

		internal unsafe int GetHidden()
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			if (dyDataTableField != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyDataTableField, 4, -1);
			}
			return 0;
		}

		internal unsafe void SetHidden(int bNewValue)
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			// The current value is read again through GetHidden on every call. For example,
			// setting 1 when the field already holds 1 makes no native call.
			if (dyDataTableField != null && bNewValue != GetHidden())
			{
				Module1.SetBoolAttribute((DyAttribute*)dyDataTableField, 4, bNewValue, 0, -1);
			}
		}

		internal unsafe int GetEditable()
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			if (dyDataTableField != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyDataTableField, 3, -1);
			}
			return 0;
		}

		internal unsafe void SetEditable(int bNewValue)
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			if (dyDataTableField != null && bNewValue != GetEditable())
			{
				// Same guard as SetHidden, applied to attribute 3, the one GetEditable reads.
				Module1.SetBoolAttribute((DyAttribute*)dyDataTableField, 3, bNewValue, 0, -1);
			}
		}

		internal unsafe short GetID()
		{
			DyDataTableField* dyDataTableField = getDyDataTableField();
			if (dyDataTableField != null)
			{
				return (short)Module1.GetFieldId(dyDataTableField);
			}
			// Unlike the other getters, the fallback here is -1 rather than 0.
			return -1;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					releaseDataTableField();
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

	/// <include file='NeAutoTField.doc.xml' path='NeAutoQTField/HEAD/*' />
	public sealed class VcDataTableField : NeAutoDataTableField
	{
		internal VcDataTableField()
		{
		}
	}
}
