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

        /// <summary>
        /// The rules of DRASATRO.XGantt.VcLicenseProvider, whose key rule and resource search serve
        /// this provider too: at run time the key saved in the context, else one from .licenses
        /// resources; at design time the key file beside the assembly (the type's full name and
        /// ".lic"), else the resources. A valid key is saved to the context; without one the
        /// result is null.
        /// </summary>
        public sealed override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (context == null)
                return null;
            String key;
            String licPath = null;
            if (context.UsageMode == LicenseUsageMode.Runtime)
                key = context.GetSavedLicenseKey(type, null) ?? GetSavedLicenseKey(type, null, instance);
            else
            {
                ITypeResolutionService tr = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));
                String typePath = (tr == null) ? null : tr.GetPathOfAssembly(type.Assembly.GetName());
                licPath = System.IO.Path.GetDirectoryName(typePath ?? type.Module.FullyQualifiedName) + "\\" + type.FullName + ".lic";
                if (System.IO.File.Exists(licPath))
                    key = String.Concat(Array.ConvertAll(System.IO.File.ReadAllLines(licPath), line => line + "\n"));
                else
                {
                    key = GetSavedLicenseKey(type, null, instance);
                    licPath = null;
                }
            }
            if (!new DRASATRO.XGantt.VcLicenseProvider().IsKeyValid(key, type))
                return null;
            VcLicense license = new VcLicense(key);
            license.setLicenseFilePath(licPath);
            context.SetSavedLicenseKey(type, key);
            return license;
        }

        /// <summary>
        /// The key saved for this control's type in the assembly's .licenses resources, or null.
        /// </summary>
        internal String GetSavedLicenseKeyForAssembly(System.Reflection.Assembly resourceAssembly)
        {
            return new DRASATRO.XGantt.VcLicenseProvider().GetSavedLicenseKeyForAssembly(resourceAssembly, typeof(VcGantt).FullName);
        }
    }

    public sealed class VcComponentEditor : WindowsFormsComponentEditor
    {
        public VcComponentEditor()
            : base()
        {

        }

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override unsafe bool EditComponent(ITypeDescriptorContext context,object component,IWin32Window owner)
        {
            bool bret = false;
            // A component that is not a VcGantt makes the cast yield null and the next call throw.
            if (component != null) {
                VcGantt theGantt = component as VcGantt;
                bret = theGantt.showPropertyPages();
                GlobalFunctions.SetModified(theGantt.getOleControl(),true);
            }
            // Returns whatever the property pages report; false when no component is given.
            return bret;
        }
    
    }
};
