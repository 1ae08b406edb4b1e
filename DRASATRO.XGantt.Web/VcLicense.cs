/*
 * Holds a license key together with the path of the .lic file it came from, if any. GetLicense
 * passes null as the path when the key came from resources. Dispose releases nothing.
 */
using System;
using System.ComponentModel;

namespace DRASATRO.XGantt.Web
{
    class VcLicense : License
    {
        private string myLicenseKey;
        private string myLicenseFilePath;
        /// <summary>
        /// False at construction and reset to false each time the key is replaced.
        /// </summary>
        private bool myLicenseSet;
        public VcLicense(string licenseKey)
        {
            myLicenseKey = licenseKey;
            myLicenseSet = false;
        }

        public override void Dispose()
        {
        }

        public void setLicenseFilePath(String path)
        {
            myLicenseFilePath = path;
        }
        public string getLicenseFilePath()
        {
            return myLicenseFilePath;
        }
        
        public override string LicenseKey
        {
            get
            {
                return myLicenseKey;
            }
        }
        // License.LicenseKey has no setter to override, so the key is replaced through a method.
        public void setLicenseKey(string value)
        {
            myLicenseKey = value;
            myLicenseSet = false;
        }
    }
}
