/*
 * Base event-argument class that keeps its values in per-type slot arrays: DateTime, object, int,
 * double and bool. Every constructor calls construct() before writing any slot, then fills object
 * slots and/or the first DateTime slot in argument order. The get/set accessors address slots by
 * 1-based numbers.
 */
namespace DRASATRO.XGantt.Web {
using System;
using ATL;

public partial class VcBaseEventArgs : System.EventArgs {

    DateTime[] myDateTime;
    Object[] myObject;
    int[] mylong;
    double[] mydouble;
    bool[] mybool;

    /// <summary>
    /// object1 through object4 go into slots 1–4, which are array elements 0–3.
    /// </summary>
    private protected VcBaseEventArgs(
            Object object1, Object object2, Object object3, Object object4) {

        construct();
        myObject[0] = object1;
        myObject[1] = object2;
        myObject[2] = object3;
        myObject[3] = object4;
    }

    private protected VcBaseEventArgs(
            Object object1, Object object2, Object object3) {

        construct();
        myObject[0] = object1;
        myObject[1] = object2;
        myObject[2] = object3;
    }

    private protected VcBaseEventArgs(Object object1, Object object2) {

        construct();
        myObject[0] = object1;
        myObject[1] = object2;
    }

    private protected VcBaseEventArgs(Object object1, DateTime DateTime1) {

        construct();
        myObject[0] = object1;
        myDateTime[0] = DateTime1;
    }

    private protected VcBaseEventArgs(Object object1) {

        construct();
        myObject[0] = object1;
    }

    private protected VcBaseEventArgs(DateTime DateTime1) {

        construct();
        myDateTime[0] = DateTime1;
    }

    private protected VcBaseEventArgs() {

        construct();
    }

    /// <summary>
    /// number is 1-based, so getDateTime(1) reads element 0. A number of 0 or one past the array
    /// length throws IndexOutOfRangeException, as do the other accessors.
    /// </summary>
    private protected DateTime getDateTime(int number) {

        return myDateTime[number-1];
    }

    private protected void setDateTime(int number,
                                DateTime value) {

        myDateTime[number-1] = value;
    }

    /// <summary>
    /// Returns whatever a constructor or setObject stored; a slot that was never written holds the
    /// array's default.
    /// </summary>
    private protected Object getObject(int number) {

        return myObject[number-1];
    }

    private protected void setObject(int number,
                              Object @object) {

        myObject[number-1] = @object;
    }
}
}
