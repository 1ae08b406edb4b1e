/*
 * Carries the arguments of an event in five parallel six-slot arrays, one each for DateTime,
 * object, int, double and bool. Each constructor first calls construct to allocate and fill the
 * arrays with sentinels. It then stores object arguments in myObject from slot 0 in order. The
 * remaining arguments are numbered by their order of appearance starting at 1, and each goes to
 * slot number minus one in the array of its type. Handlers read and write values through the
 * 1-based get/set pairs using that same number. Slots a constructor leaves alone keep their
 * sentinel.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	public class VcBaseEventArgs : EventArgs
	{
		/// <summary>
		/// Across the four value arrays, a constructor sets each slot number in at most one array,
		/// because each value position belongs to exactly one argument.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime[] myDateTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object[] myObject;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int[] mylong;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double[] mydouble;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool[] mybool;

		/// <summary>
		/// Objects fill slots 0 to 4, and the six value arguments take positions 1 to 6. double4
		/// and double5 therefore land in mydouble[3] and mydouble[4], while mylong[3] and mylong[4]
		/// keep -1.
		/// </summary>
		internal VcBaseEventArgs(object object1, object object2, object object3, object object4, object object5, int long1, int long2, int long3, double double4, double double5, int long6)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			myObject[2] = object3;
			myObject[3] = object4;
			myObject[4] = object5;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mydouble[3] = double4;
			mydouble[4] = double5;
			mylong[5] = long6;
		}

		/// <summary>
		/// This overload has the same shape as the previous one, but all six value positions are
		/// ints, so it is the exact match when the fourth and fifth values are integers.
		/// </summary>
		internal VcBaseEventArgs(object object1, object object2, object object3, object object4, object object5, int long1, int long2, int long3, int long4, int long5, int long6)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			myObject[2] = object3;
			myObject[3] = object4;
			myObject[4] = object5;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
			mylong[4] = long5;
			mylong[5] = long6;
		}

		internal VcBaseEventArgs(object object1, object object2, object object3, object object4, object object5, int long1, int long2, int long3, int long4)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			myObject[2] = object3;
			myObject[3] = object4;
			myObject[4] = object5;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
		}

		/// <summary>
		/// Constructors with only object arguments leave mylong, mydouble, mybool and myDateTime
		/// entirely at their sentinels.
		/// </summary>
		internal VcBaseEventArgs(object object1, object object2, object object3, object object4)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			myObject[2] = object3;
			myObject[3] = object4;
		}

		internal VcBaseEventArgs(object object1, object object2, object object3)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			myObject[2] = object3;
		}

		internal VcBaseEventArgs(object object1, object object2, int long1, int long2, int long3, int long4)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
		}

		internal VcBaseEventArgs(object object1, object object2, int long1, int long2, int long3)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(object object1, object object2, int long1, int long2)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			mylong[0] = long1;
			mylong[1] = long2;
		}

		internal VcBaseEventArgs(object object1, object object2, int long1)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
			mylong[0] = long1;
		}

		internal VcBaseEventArgs(object object1, object object2)
		{
			construct();
			myObject[0] = object1;
			myObject[1] = object2;
		}

		/// <summary>
		/// Position 2 is a DateTime, so myDateTime[1] is set and mylong[1] keeps -1. The values
		/// read back with getlong(1), getDateTime(2) and getlong(3).
		/// </summary>
		internal VcBaseEventArgs(object object1, int long1, DateTime DateTime2, int long3)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			DateTime dateTime = (myDateTime[1] = DateTime2);
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(object object1, int long1, DateTime DateTime2)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			DateTime dateTime = (myDateTime[1] = DateTime2);
		}

		/// <summary>
		/// The bool sits at position 2, so handlers read it with getbool(2), not getbool(1).
		/// </summary>
		internal VcBaseEventArgs(object object1, int long1, [MarshalAs(UnmanagedType.U1)] bool bool2)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mybool[1] = bool2;
		}

		/// <summary>
		/// The double at position 3 goes to mydouble[2] and is read with getdouble(3). Here the
		/// long is read with getlong(4).
		/// </summary>
		internal VcBaseEventArgs(object object1, DateTime DateTime1, DateTime DateTime2, double double3, int long4)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			DateTime dateTime2 = (myDateTime[1] = DateTime2);
			mydouble[2] = double3;
			mylong[3] = long4;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, DateTime DateTime2, double double3)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			DateTime dateTime2 = (myDateTime[1] = DateTime2);
			mydouble[2] = double3;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, double double2, int long3)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			mydouble[1] = double2;
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, double double2)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			mydouble[1] = double2;
		}

		/// <summary>
		/// The only value argument, at position 1, goes to mydouble[0] and is read with
		/// getdouble(1).
		/// </summary>
		internal VcBaseEventArgs(object object1, double double1)
		{
			construct();
			myObject[0] = object1;
			mydouble[0] = double1;
		}

		internal VcBaseEventArgs(object object1, double double1, int long2)
		{
			construct();
			myObject[0] = object1;
			mydouble[0] = double1;
			mylong[1] = long2;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, DateTime DateTime2, int long3, int long4)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			DateTime dateTime2 = (myDateTime[1] = DateTime2);
			mylong[2] = long3;
			mylong[3] = long4;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, DateTime DateTime2, int long3)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			DateTime dateTime2 = (myDateTime[1] = DateTime2);
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, int long2, int long3)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			mylong[1] = long2;
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1, int long2)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
			mylong[1] = long2;
		}

		internal VcBaseEventArgs(object object1, int long1, int long2, int long3, int long4, int long5, int long6)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
			mylong[4] = long5;
			mylong[5] = long6;
		}

		internal VcBaseEventArgs(object object1, int long1, int long2, int long3, int long4, int long5)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
			mylong[4] = long5;
		}

		internal VcBaseEventArgs(object object1, int long1, int long2, int long3, int long4)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
		}

		internal VcBaseEventArgs(object object1, int long1, int long2, int long3)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
		}

		/// <summary>
		/// The double is the second value, so it lands in mydouble[1] and is read with
		/// getdouble(2), despite its parameter being named double1.
		/// </summary>
		internal VcBaseEventArgs(object object1, int long1, double double1)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mydouble[1] = double1;
		}

		internal VcBaseEventArgs(object object1, int long1, double double1, int long2)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mydouble[1] = double1;
			mylong[2] = long2;
		}

		internal VcBaseEventArgs(object object1, int long1, int long2)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
			mylong[1] = long2;
		}

		internal VcBaseEventArgs(object object1, DateTime DateTime1)
		{
			construct();
			myObject[0] = object1;
			DateTime dateTime = (myDateTime[0] = DateTime1);
		}

		internal VcBaseEventArgs(object object1, int long1)
		{
			construct();
			myObject[0] = object1;
			mylong[0] = long1;
		}

		internal VcBaseEventArgs(object object1, [MarshalAs(UnmanagedType.U1)] bool bool1)
		{
			construct();
			myObject[0] = object1;
			mybool[0] = bool1;
		}

		internal VcBaseEventArgs(object object1)
		{
			construct();
			myObject[0] = object1;
		}

		/// <summary>
		/// With no object argument, value positions start immediately: long1 goes to mylong[0] and
		/// DateTime2 to myDateTime[1].
		/// </summary>
		internal VcBaseEventArgs(int long1, DateTime DateTime2)
		{
			construct();
			mylong[0] = long1;
			DateTime dateTime = (myDateTime[1] = DateTime2);
		}

		/// <summary>
		/// The bool at position 3 is read with getbool(3), while mybool[0] and mybool[1] stay
		/// false.
		/// </summary>
		internal VcBaseEventArgs(int long1, int long2, [MarshalAs(UnmanagedType.U1)] bool bool3)
		{
			construct();
			mylong[0] = long1;
			mylong[1] = long2;
			mybool[2] = bool3;
		}

		internal VcBaseEventArgs(int long1, [MarshalAs(UnmanagedType.U1)] bool bool2)
		{
			construct();
			mylong[0] = long1;
			mybool[1] = bool2;
		}

		internal VcBaseEventArgs(DateTime DateTime1, DateTime DateTime2, int long3, int long4)
		{
			construct();
			DateTime dateTime = (myDateTime[0] = DateTime1);
			DateTime dateTime2 = (myDateTime[1] = DateTime2);
			mylong[2] = long3;
			mylong[3] = long4;
		}

		internal VcBaseEventArgs(DateTime DateTime1, DateTime DateTime2, int long3)
		{
			construct();
			DateTime dateTime = (myDateTime[0] = DateTime1);
			DateTime dateTime2 = (myDateTime[1] = DateTime2);
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(DateTime DateTime1, int long2)
		{
			construct();
			DateTime dateTime = (myDateTime[0] = DateTime1);
			mylong[1] = long2;
		}

		internal VcBaseEventArgs(int long1, int long2, int long3, int long4, int long5)
		{
			construct();
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
			mylong[4] = long5;
		}

		internal VcBaseEventArgs(int long1, int long2, int long3, int long4)
		{
			construct();
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
			mylong[3] = long4;
		}

		internal VcBaseEventArgs(int long1, int long2, int long3)
		{
			construct();
			mylong[0] = long1;
			mylong[1] = long2;
			mylong[2] = long3;
		}

		internal VcBaseEventArgs(int long1, int long2)
		{
			construct();
			mylong[0] = long1;
			mylong[1] = long2;
		}

		internal VcBaseEventArgs(int long1)
		{
			construct();
			mylong[0] = long1;
		}

		internal VcBaseEventArgs(DateTime DateTime1)
		{
			construct();
			DateTime dateTime = (myDateTime[0] = DateTime1);
		}

		internal VcBaseEventArgs([MarshalAs(UnmanagedType.U1)] bool bool1)
		{
			construct();
			mybool[0] = bool1;
		}

		/// <summary>
		/// Gives an instance on which every getter returns its sentinel.
		/// </summary>
		internal VcBaseEventArgs()
		{
			construct();
		}

		/// <summary>
		/// Slots are numbered 1 to 6 here, matching argument positions, so getDateTime(2) reads
		/// myDateTime[1]. A number outside 1 to 6 throws IndexOutOfRangeException, and this holds
		/// for every getter and setter below.
		/// </summary>
		internal DateTime getDateTime(int number)
		{
			return myDateTime[number - 1];
		}

		/// <summary>
		/// Setters overwrite a slot after construction. The instance keeps no other copy, so a
		/// later getter with the same number returns the new value.
		/// </summary>
		internal void setDateTime(int number, DateTime value)
		{
			DateTime dateTime = (myDateTime[number - 1] = value);
		}

		internal int getlong(int number)
		{
			return mylong[number - 1];
		}

		internal void setlong(int number, int value)
		{
			mylong[number - 1] = value;
		}

		internal double getdouble(int number)
		{
			return mydouble[number - 1];
		}

		internal void setdouble(int number, double value)
		{
			mydouble[number - 1] = value;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool getbool(int number)
		{
			return mybool[number - 1];
		}

		internal void setbool(int number, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			mybool[number - 1] = value;
		}

		/// <summary>
		/// Objects use the same 1-based numbering, so getObject(1) returns the first object
		/// argument, stored in myObject[0].
		/// </summary>
		internal object getObject(int number)
		{
			return myObject[number - 1];
		}

		internal void setObject(int number, object @object)
		{
			myObject[number - 1] = @object;
		}

		/// <summary>
		/// Every constructor calls this first, because the arrays do not exist until here and any
		/// slot store before it would throw NullReferenceException.
		/// </summary>
		private void construct()
		{
			myDateTime = new DateTime[6];
			myObject = new object[6];
			mylong = new int[6];
			mydouble = new double[6];
			mybool = new bool[6];
			// Sentinels mark unset slots, but -1, -1.0, false and DateTime.MinValue are also
			// ordinary values. A getter therefore cannot tell an unset slot from one set to the
			// sentinel.
			for (int i = 0; i < 6; i++)
			{
				myDateTime[i] = DateTime.MinValue;
				myObject[i] = null;
				mylong[i] = -1;
				mydouble[i] = -1.0;
				mybool[i] = false;
			}
		}
	}
}
