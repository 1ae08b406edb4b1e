using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
    /// <summary>
    /// This class implements
    /// - the proprietary methods and properties of the calendar grid automation object.
    /// 
    /// The automation object of this class is exposed by the object model.
    /// </summary>
    public class NeAutoCalendarGrid : NeAutoGridBase
    {
	internal NeAutoCalendarGrid ()
	{
	    // If enabling automation or the type library throws, the base is disposed here, because
	    // the half-built object never reaches a caller.
	    bool bInitialized = false;
	    try
	    {
	        this.EnableAutomation();
	        this.EnableTypeLib();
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

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
	    // Same pattern as the base class: the base dispose always runs on the disposing path.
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
