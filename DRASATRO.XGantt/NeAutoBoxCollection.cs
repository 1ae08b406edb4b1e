/*
 * Collection whose factory wraps every native list item in a new VcBox. Construction enables
 * automation and the type library, and disposal always ends in the base class's Dispose.
 */
namespace DRASATRO.XGantt
{
    public class NeAutoBoxCollection : NeAutoElementBaseCollection
    {
        internal NeAutoBoxCollection()
        {
            // Stays false if either enabling call throws, so the finally block disposes the base
            // before the exception leaves the constructor.
            bool a = false;
            try
            {
                EnableAutomation();
                EnableTypeLib();
                a = true;
            }
            finally
            {
                if (!a)
                {
                    base.Dispose(true);
                }
            }
        }
        private unsafe void cleanUp()
        {
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    cleanUp();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        /// <summary>
        /// The element pointer is not read, so each item simply gets a fresh VcBox.
        /// </summary>
        internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
        {
            return new VcBox();
        }
    }
}
