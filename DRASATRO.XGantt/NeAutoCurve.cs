namespace DRASATRO.XGantt
{
	public class NeAutoCurve : NeAutoAttributeEx
	{
		internal NeAutoCurve()
		{
		}
	}
}
