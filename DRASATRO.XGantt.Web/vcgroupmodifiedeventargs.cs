#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	/// <summary>
	///  
	///  The VcGroupModifiedEventArgs object allows passing information for the VcGroupModified event.
	///  
	///  The class provides properties for processing the event and collects the information passed to an event handler.
	///  
	/// </summary>

	public sealed class VcGroupModifiedEventArgs : VcBaseEventArgs
	{
		/// <summary>
		/// Carries only the modified group. There is no ReturnStatus, so a handler cannot cancel at
		/// this stage.
		/// </summary>
		internal VcGroupModifiedEventArgs(VcGroup object1) : base(object1)
		{
			//  EMPTY
		}

		// properties:

		/// <summary>
		///  
		///  The Group property reports the VcGroup object of the group
		///  which was finally modified. See description of the VcGroup class for further information on these properties.
		///  
		/// </summary>
		public VcGroup Group
		{
			get
			{
				// Object slot 1 is the group passed to the constructor, so this cast holds.
				return (VcGroup)getObject(1);
			}
		}
	}
}

#pragma warning restore 1591
