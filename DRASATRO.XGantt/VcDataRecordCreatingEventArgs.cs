/*
 * Event data carrying the new data record as object 1 and one integer slot, exposed as
 * ReturnStatus, which a handler may overwrite through setlong.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public sealed class VcDataRecordCreatingEventArgs : VcBaseEventArgs
	{
		internal VcDataRecordCreatingEventArgs(VcDataRecord object1, int value1)
			: base(object1, value1)
		{
		}

		public VcDataRecord DataRecord
		{
			get
			{
				return (VcDataRecord)getObject(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(1);
			}
			set
			{
				setlong(1, (int)value);
			}
		}
	}
}
