using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Long slot 1 is the creation type; bool slot 2 marks the last event of a batch.
	/// </summary>
	public sealed class VcLinkCreatedEventArgs : VcBaseEventArgs
	{
		internal VcLinkCreatedEventArgs(VcLink object1, int value1, [MarshalAs(UnmanagedType.U1)] bool value2)
			: base(object1, value1, value2)
		{
		}

		public VcLink Link => (VcLink)getObject(1);

		public VcCreationType CreationType => (VcCreationType)getlong(1);

		public bool IsLast
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return getbool(2);
			}
		}
	}
}
