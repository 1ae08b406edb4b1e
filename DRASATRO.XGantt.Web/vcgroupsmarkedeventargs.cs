#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcGroupsMarkedEventArgs object allows passing information for the VcGroupsMarked events.
	///  
	/// </summary>

	public sealed class VcGroupsMarkedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Carries no data: it uses the parameterless base constructor and exposes no properties.
		/// </summary>
		internal VcGroupsMarkedEventArgs()
		{
			//  EMPTY
		}
	}
}

#pragma warning restore 1591
