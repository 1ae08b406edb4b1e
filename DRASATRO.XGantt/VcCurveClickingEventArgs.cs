/*
 * Event data for a curve click: the base holds the curve as object 1 and three integers in slots 1
 * to 3, exposed as X, Y and ReturnStatus, the only value a handler can overwrite.
 */
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public sealed class VcCurveClickingEventArgs : VcBaseEventArgs
	{
		internal VcCurveClickingEventArgs(VcCurve object1, int value1, int value2, int value3)
			: base(object1, value1, value2, value3)
		{
		}

		public VcCurve Curve
		{
			get
			{
				return (VcCurve)getObject(1);
			}
		}

		public int X
		{
			get
			{
				return getlong(1);
			}
		}

		public int Y
		{
			get
			{
				return getlong(2);
			}
		}

		public VcReturnStatus ReturnStatus
		{
			get
			{
				return (VcReturnStatus)getlong(3);
			}
			set
			{
				setlong(3, (int)value);
			}
		}
	}
}
