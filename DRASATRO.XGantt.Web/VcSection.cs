/*
 * Sealed NeAutoSection subclass with an internal constructor. Its DisposeSection suppresses
 * finalization and then runs Finalize right away through reflection.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public sealed class VcSection : NeAutoSection
    {
        internal VcSection()
        {
        }

        public void DisposeSection()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
