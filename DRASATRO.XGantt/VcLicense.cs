/*
 * Holds a license key for the component licensing model, together with a separately set file path,
 * and can cut out the part of the key that begins at "Registration". LicenseKey returns the key
 * exactly as it was passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;

namespace DRASATRO.XGantt
{
	public class VcLicense : License, IDisposable
	{
		private string myLicenseKey;
		private string myLicenseFilePath;
		private bool myLicenseSet;

		public VcLicense(string licenseKey)
		{
			myLicenseKey = licenseKey;
			myLicenseSet = false;
		}

		#region Public-members

		public override string LicenseKey
		{
			get
			{
				return myLicenseKey;
			}
		}

		/// <summary>
		/// Passing true runs the managed branch and false the unmanaged one; Dispose() passes true
		/// and then suppresses finalization.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (!A_0)
			{
				this.releaseUnmanagedResources();
			}
			else
			{
				this.releaseManagedResources();
			}
		}

		public sealed override void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}

		#endregion

		#region Internal-members

		internal void setLicenseFilePath(string path)
		{
			myLicenseFilePath = path;
		}

		internal string getLicenseFilePath()
		{
			return myLicenseFilePath;
		}

		internal string getLicenseKeyRegistrationSection()
		{
			if (myLicenseKey != "")
			{
				StringBuilder builder;
				int num1;
				int num2 = myLicenseKey.Length;
				if (num2 > 0)
				{
					// A match only counts if it comes after the first character. For
					// "AB;Registration=1" the index is 3, so "Registration=1" is returned. A key
					// that starts with "Registration", lacks it or is empty gives null.
					num1 = myLicenseKey.IndexOf("Registration");
					if (num1 > 0)
					{
						builder = new StringBuilder();
						builder = builder.Append(myLicenseKey, num1, num2 - num1);
						return builder.ToString();
					}
				}
			}
			return null;
		}

		#endregion

		#region Private-members

		private void releaseManagedResources()
		{
		}

		private void releaseUnmanagedResources()
		{
		}

		#endregion
	}
}
