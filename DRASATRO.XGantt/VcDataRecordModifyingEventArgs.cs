/*
 * Event data pairing the record before the change (object 1) with the record after it (object 2);
 * integer slot 1 gives the modification type and slot 2 holds ReturnStatus, the only value a
 * handler can write.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public sealed class VcDataRecordModifyingEventArgs : VcBaseEventArgs
	{
		internal VcDataRecordModifyingEventArgs(VcDataRecord object1, VcDataRecord object2, int value1, int value2)
			: base(object1, object2, value1, value2)
		{
		}

		public VcDataRecord OldDataRecord
		{
			get
			{
				return (VcDataRecord)getObject(1);
			}
		}

		public VcDataRecord DataRecord
		{
			get
			{
				return (VcDataRecord)getObject(2);
			}
		}

		public VcModificationTypes ModificationType
		{
			get
			{
				return (VcModificationTypes)getlong(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(2);
			}
			set
			{
				setlong(2, (int)value);
			}
		}
	}
}
