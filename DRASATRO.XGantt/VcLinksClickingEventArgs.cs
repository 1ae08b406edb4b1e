using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Object slot 1 is the collection of links hit; longs 1 and 2 are x and y; long 3 is the writable return status.
	/// </summary>
	public sealed class VcLinksClickingEventArgs : VcBaseEventArgs
	{
		internal VcLinksClickingEventArgs(VcLinkCollection object1, int value1, int value2, int value3)
			: base(object1, value1, value2, value3)
		{
		}

		public VcLinkCollection LinkCollection => (VcLinkCollection)getObject(1);

		public int X => getlong(1);

		public int Y => getlong(2);

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(3);
			}
			set
			{
				setlong(3, (int)value);
			}
		}
	}
}
