using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Bool slot 1 marks the last record of a batch of deletions.
	/// </summary>
	public sealed class VcDataRecordDeletedEventArgs : VcBaseEventArgs
	{
		internal VcDataRecordDeletedEventArgs(VcDataRecord object1, [MarshalAs(UnmanagedType.U1)] bool value1)
			: base(object1, value1)
		{
		}

		public VcDataRecord DataRecord => (VcDataRecord)getObject(1);

		public bool IsLast
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return getbool(1);
			}
		}
	}
}
