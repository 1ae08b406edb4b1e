using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Object slot 1 is the link being created; long slot 1 holds the writable return status.
	/// </summary>
	public sealed class VcLinkCreatingEventArgs : VcBaseEventArgs
	{
		internal VcLinkCreatingEventArgs(VcLink object1, int value1)
			: base(object1, value1)
		{
		}

		public VcLink Link => (VcLink)getObject(1);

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
