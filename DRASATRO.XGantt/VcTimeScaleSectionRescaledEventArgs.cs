/*
 * Read-only event data after a time scale section was rescaled: the scale, the section index and
 * the new basic unit width as an integer.
 */
namespace DRASATRO.XGantt
{
	public sealed class VcTimeScaleSectionRescaledEventArgs : VcBaseEventArgs
	{
		public VcTimeScale TimeScale
		{
			get
			{
				return (VcTimeScale)this.getObject(1);
			}
		}
		public int SectionIndex
		{
			get
			{
				return this.getlong(1);
			}
		}
		public int NewBasicUnitWidth
		{
			get
			{
				return this.getlong(2);
			}
		}
		internal VcTimeScaleSectionRescaledEventArgs(VcTimeScale object1, int value1, int value2) : base(object1, value1, value2)
		{
		}
	}
}
