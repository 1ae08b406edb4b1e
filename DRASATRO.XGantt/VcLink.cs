namespace DRASATRO.XGantt
{
	/// <summary>
	/// Sealed public type for a link between two nodes; only assembly code can create it.
	/// </summary>
	public sealed class VcLink : NeAutoDataRecordBase
	{
		internal VcLink()
		{
		}
	}
}
