/*
 * Event data naming only the time scale that changed, stored in object slot 1.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleChangedEventArgs : VcBaseEventArgs
	{
		public VcTimeScale TimeScale
		{
			get
			{
				return (VcTimeScale)this.getObject(1);
			}
		}
		internal VcTimeScaleChangedEventArgs(VcTimeScale object1) : base(object1)
		{
		}
	}
}
