/*
 * Reads a grid's settings from the native element it wraps. Each getter reinterprets the base
 * element pointer as a grid and reads one attribute, with a fallback for when no element is
 * attached. When an element is present but the attribute is absent, the getter returns the default
 * passed to the attribute reader.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace DRASATRO.XGantt
{
    /// <summary>
    /// The class defining the common functionality of Gantt grids automation object.
    /// </summary>
    public class NeAutoGridBase : NeAutoGridAndLineBase
    {
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal unsafe VfGrid* myVfGrid;

	/// <summary>
	/// If setup throws before it finishes, the base object is disposed at once.
	/// </summary>
	internal unsafe NeAutoGridBase ()
	{
	    bool bInitialized = false;
	    try
	    {
        myVfGrid = null;
	        bInitialized = true;
	    }
	    finally
	    {
	        if (!bInitialized) {
	            base.Dispose (true);
	        }
	    }
	}

	private void ReleaseManagedResources () { }

	/// <summary>
	/// Returns null while no native element is attached; every getter below checks for this.
	/// </summary>
	internal unsafe DyGrid* getDyGrid () {
	    return (DyGrid*)myElement;
	}

	internal unsafe char* GetCalendarName () {
        return getRefElementName(1,-1,-1);
	}

	internal unsafe char* GetCalendarNameMapName () {
	    return getRefElementName(7,
            4);
	}

	internal unsafe int GetCalendarNameDataFieldIndex () {
        DyGrid* pGrid = getDyGrid ();
	    return (pGrid != null ? getDataFieldIndex (3) : -1);
	}

	internal unsafe int GetNumericUnit () {
	    DyGrid*  pGrid = getDyGrid ();
	    return (pGrid != null ? Module1.GetIntAttribute ((DyAttribute*)pGrid,
            0, 10) : -1);
	}

	/// <summary>
	/// The scale factor divides the raw value, and the fallback is scaled to match. For example,
	/// with factor 4 and a raw value of 30 the result is 7.5, and with no raw value it is 40 / 4 =
	/// 10.
	/// </summary>
	internal unsafe double GetNumericUnitAsDouble () {
	    DyGrid*  pGrid = getDyGrid ();
	    if (pGrid != null) {
	        int nFactor = Module1.GetIntAttribute ((DyAttribute*)pGrid,
	            5, 1);
	        return (Module1.GetIntAttribute ((DyAttribute*)pGrid,
	            0, 10 * nFactor) / (double)nFactor);
	    }
	    return -1;
	}

	internal unsafe short GetObserveDST () {
	    DyGrid*  pGrid = getDyGrid ();
	    return (pGrid != null ? (short)Module1.GetMeasureAttribute ((DyAttribute*)pGrid,
            7, -9999) : (short)-1);
	}

	/// <summary>
	/// Without a grid this returns 1, not -1 as most getters here do.
	/// </summary>
	internal unsafe int GetPeriod () {
	    DyGrid*  pGrid = getDyGrid ();
	    return (pGrid != null ? Module1.GetIntAttribute ((DyAttribute*)pGrid,
	            1, 1) : 1);
	}

	internal unsafe short GetTimeUnit () {
	    DyGrid*  pGrid = getDyGrid ();
        return (pGrid != null ? (short)Module1.GetMeasureAttribute ((DyAttribute*)pGrid,
            0, 3) : (short)-1);
	}

	/// <summary>
	/// Without a grid this returns 0.
	/// </summary>
	internal unsafe int GetUseHighlight () {
	    DyGrid *pGrid = getDyGrid ();
	    return (pGrid != null ? Module1.GetBoolAttribute ((DyAttribute*)pGrid,
            6, -1) : 0);
	}

        /// <summary>
        /// The finally block makes the base release run even if the local release throws.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
	    if (disposing)
	    {
            try { ReleaseManagedResources(); }
            finally { base.Dispose(true); }
	    }
	    else
	    {
	        base.Dispose(false);
	    }
	}
    }
}
