namespace DRASATRO.XGantt
{
	/// <summary>
	/// Sealed public type for a node (a record of the node table); only assembly code can create it.
	/// </summary>
	public sealed class VcNode : NeAutoDataRecordBase
	{
		internal VcNode()
		{
		}
	}
}
