using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRASATRO.XGantt
{
    /// <summary>
    /// This class implements
    /// - the proprietary methods and properties of the calendar grid collection automation object.
    /// 
    /// The automation object of this class is exposed by the object model.
    /// </summary>
    public class NeAutoCalendarGridCollection : NeAutoElementBaseCollection
    {
	    internal NeAutoCalendarGridCollection ()
	    {
	        // If either enable call throws, the base is disposed, because the caller never gets
	        // this collection.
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

     
        /// <summary>
        /// The element argument is not used. Each element is wrapped in a new VcCalendarGrid, whose
        /// grid pointer starts as null.
        /// </summary>
        internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject *element)
        {
            return new VcCalendarGrid();
        }

        internal override int getDefaultElementSubType()
        {
            // This fixed subtype applies to every element this collection creates by default.
            return 139;
        }
       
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
