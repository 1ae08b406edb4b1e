/*
 * Sealed NeAutoTableFormat subclass with an internal constructor. Its DisposeTableFormat
 * suppresses finalization and then runs Finalize right away through reflection.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public sealed class VcTableFormat : NeAutoTableFormat
    {
        internal VcTableFormat()
        {
        }

        public void DisposeTableFormat()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
