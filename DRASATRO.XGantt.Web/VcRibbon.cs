/*
 * Sealed NeAutoRibbon subclass with an internal constructor. Its DisposeRibbon suppresses
 * finalization and then runs Finalize right away through reflection.
 */
using System;

namespace DRASATRO.XGantt.Web
{
    public sealed class VcRibbon : NeAutoRibbon
    {
        internal VcRibbon()
        {
        }

        public void DisposeRibbon()
        {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
