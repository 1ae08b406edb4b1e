namespace DRASATRO.XGantt
{
	/// <summary>
	/// Sealed public type for a collection of links; only assembly code can create it.
	/// </summary>
	public sealed class VcLinkCollection : NeAutoLinkCollection
	{
		internal VcLinkCollection()
		{
		}
	}
}
