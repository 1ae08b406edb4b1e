/*
 * Event arguments that keep a data record and two integers in the base store: object slot 1 is the
 * record, integer slot 1 is the warning type, and integer slot 2 is a return status that can be
 * read and written.
 */
namespace DRASATRO.XGantt
{
	using System.Runtime.CompilerServices;

	public sealed class VcResourceSchedulingWarningEventArgs : VcBaseEventArgs
	{
		internal VcResourceSchedulingWarningEventArgs(VcDataRecord object1, int value1, int value2) : base(object1, value1, value2)
		{
		}

		public VcDataRecord DataRecord
		{
			get
			{
				return (VcDataRecord) base.getObject(1);
			}
		}

		public VcResourceSchedulingWarningType WarningType
		{
			get
			{
				return (VcResourceSchedulingWarningType) base.getlong(1);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus) base.getlong(2);
			}
			set
			{
				base.setlong(2, (int) value);
			}
		}
	}
}
