/*
 * Sealed NeAutoTableFormatField subclass with an internal constructor. Its DisposeTableFormatField
 * suppresses finalization and then runs Finalize right away through reflection.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public sealed class VcTableFormatField : NeAutoTableFormatField
    {
        internal VcTableFormatField()
        {
        }

        public void DisposeTableFormatField()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
