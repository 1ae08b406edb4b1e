using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	/// <summary>
	/// Node collection over the native record collection; VcNodeCollection releases it.
	/// </summary>
	public class NeAutoNodeCollection : NeAutoDataRecordBaseCollection
	{
		internal NeAutoNodeCollection()
		{
			bool flag = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				// -1 marks that no selection has been made yet.
				mySelectionType = -1;
				myAllSelectionType = 0;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(A_0: true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			base.Dispose(A_0);
		}
	}
}
