/*
 * Extends NeAutoElementBaseCollection with disposal that always ends in the base Dispose, passing
 * the same disposing flag.
 */
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRASATRO.XGantt
{
    public class NeAutoFormatBaseCollection : NeAutoElementBaseCollection
    {
        /// <summary>
        /// Internal, so only code in this assembly can create instances.
        /// </summary>
        internal NeAutoFormatBaseCollection()
        {
        }

        private void ReleaseManagedResources()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseManagedResources();
                }
                finally
                {
                    // Inside finally, so base cleanup still runs if ReleaseManagedResources
                    // throws.
                    base.Dispose(true);
                }
                // Returning here keeps base.Dispose from being called a second time with false.
                return;
            }
            base.Dispose(false);
        }
    }
}
