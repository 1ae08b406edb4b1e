using System;
using System.Design;
using Microsoft.Win32;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using System.Runtime.InteropServices;

using System.Reflection;

using System.CodeDom;
using System.CodeDom.Compiler;

using DRASATRO.XGantt.Web;

namespace DRASATRO.XGantt.Web
{
    public sealed partial class VcLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Tries the assembly the control reports as its caller first, then falls back to scanning
        /// every loaded assembly. Returns null when no assembly yields a key.
        /// </summary>
        internal string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly, object instance) {

            // The cast throws InvalidCastException if instance is not a VcGantt, and
            // NullReferenceException if it is null.
            System.Reflection.Assembly asm = ((VcGantt)(instance)).getCallingAssembly();
            if (asm != null) {
                String s = GetSavedLicenseKeyForAssembly(asm);
                if (s != null)
                    return s;
            }
        
        
            // code from MSDN to find the calling assembly works only sometimes
            // -> descend list of all complilation units that might be the caller
            System.Reflection.Assembly[] CASM = System.AppDomain.CurrentDomain.GetAssemblies();
            // Reversed so the most recently loaded assemblies are searched first; the first
            // non-null key wins.
            Array.Reverse(CASM);
            foreach(System.Reflection.Assembly CAS in CASM)
            {
                try {
                    asm = CAS;
                }
                catch (Exception) {
                    continue;
                }
                String s = GetSavedLicenseKeyForAssembly(asm);
                if (s != null)
                    return s;
            }
            return null;
        }
    }

    public sealed class VcComponentEditor : WindowsFormsComponentEditor
    {
        public VcComponentEditor()
            : base()
        {

        }

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool EditComponent(ITypeDescriptorContext context,object component,IWin32Window owner)
        {
            bool bret = false;
            // A component that is not a VcGantt makes the cast yield null and the next call throw.
            if (component != null) {
                VcGantt theGantt = component as VcGantt;
                bret = theGantt.showPropertyPages();
                GlobalFunctions.dbg(theGantt.getOleControl(),true);
            }
            // Returns whatever the property pages report; false when no component is given.
            return bret;
        }
    
    }
};
