namespace DRASATRO.XGantt
{
	/// <summary>
	/// This class adds no members. The internal constructor keeps creation within this assembly.
	/// </summary>
	public class NeAutoBox : NeAutoElementBase
	{
		internal NeAutoBox()
		{
		}
	}
}
