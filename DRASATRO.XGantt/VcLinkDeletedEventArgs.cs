using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Bool slot 1 marks the last link of a batch of deletions.
	/// </summary>
	public sealed class VcLinkDeletedEventArgs : VcBaseEventArgs
	{
		internal VcLinkDeletedEventArgs(VcLink object1, [MarshalAs(UnmanagedType.U1)] bool value1)
			: base(object1, value1)
		{
		}

		public VcLink Link => (VcLink)getObject(1);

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
