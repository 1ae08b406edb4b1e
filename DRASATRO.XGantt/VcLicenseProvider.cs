using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace DRASATRO.XGantt
{
    // License provider class
    public sealed class VcLicenseProvider : LicenseProvider
	{
        // Indicates whether the key is valid
        internal bool IsKeyValid(string key, Type type)
		{
			// An empty or null key never yields a license.
			if(key != null && key.Length > 0)
			{
				// The key must hold at least one newline. Only the text before the first newline
				// is checked, and the rest of the key is ignored.
				int lineEnd = key.IndexOf("\n");

				if(lineEnd < 0)
				{
					return false;
				}

				return key.Substring(0, lineEnd).Equals("Copyright (c) 2004 Drasatro Software GmbH");
			}
			else
			{
				return false;
			}
		}

		// This method provides the license for the component
		public sealed override License GetLicense(LicenseContext context, Type type, Object instance, bool allowExceptions)
		{
			// Stays null unless a valid key is found. A null license makes GetLicense return null.
			VcLicense license = null;

			// Get the license key from a component or from a license file
			if(context != null)
			{
				// Context for the runtime application
				if(context.UsageMode == LicenseUsageMode.Runtime)
				{
					// Get a saved license key from the license context.
					// Read right clearance from the file system
					(new FileIOPermission(PermissionState.Unrestricted)).Assert();

					// Try to get the license from a resource file for a runtime context
					string lickey = context.GetSavedLicenseKey(type, null);

					// Keys saved in the context come first. Assembly resources are only searched
					// when the context has none.
					if(lickey == null)
					{
						// Try to get the license from the calling assembly
						lickey = GetSavedLicenseKey(type, null, instance);
					}

					// Release the assembly loading right after the reading 
					CodeAccessPermission.RevertAssert();

					// Generated a license for the valid key
					if(lickey != null && IsKeyValid(lickey, type))
					{
						license = new VcLicense(lickey);
					}
				}

				// Designtime context (VS.Net)
				if(context.UsageMode == LicenseUsageMode.Designtime)
				{
					// Create a full file path along with a componentname 
					// TypeName.FullName.lic for the component
					if(license == null)
					{
						// The key file is looked up in the folder of the assembly that defines the
						// control, taken from the design-time service if it is there.
						string typePath = null;

						// Get the type resolution service
						ITypeResolutionService tr = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));

						if(tr != null)
						{
							typePath = tr.GetPathOfAssembly(type.Assembly.GetName());
						}

						// Without a type resolution service, or when it gives no path, the
						// module's own path is used instead.
						if(typePath == null)
						{
							typePath = type.Module.FullyQualifiedName;
						}

						// Concat the file path and name of the license
						StringBuilder lPath = new StringBuilder(System.IO.Path.GetDirectoryName(typePath));
						// For example, a control assembly in C:\Lib gives
						// C:\Lib\DRASATRO.XGantt.VcGantt.lic when the type's full name is
						// DRASATRO.XGantt.VcGantt.
						lPath.Append("\\");
						lPath.Append(type.FullName);
						lPath.Append(".lic");

						string licPath = lPath.ToString();

						if(System.IO.File.Exists(licPath))
						{
							// Read a license key from the license file
							System.IO.StreamReader stream = new System.IO.StreamReader(licPath);
							StringBuilder text = new StringBuilder();

							// Each line gets a trailing "\n" put back, so the first line of the
							// file meets the newline rule in IsKeyValid. An empty file gives an
							// empty key, which is rejected.
							string line = stream.ReadLine();

							if(line != null)
							{
								do
								{
									text.Append(line);
									text.Append("\n");

									line = stream.ReadLine();
								}
								while(line != null);
							}

							// Close the stream
							stream.Close();

							string fileLicenseKey = text.ToString();

							// Check the license key for validity
							if(IsKeyValid(fileLicenseKey, type))
							{
								// Create a new license
								license = new VcLicense(fileLicenseKey);
								license.setLicenseFilePath(licPath);
							}
						}
						else
						{
							// The embedded-resource search is only tried when no key file exists.
							// An invalid key file does not fall back to it.
							string lickey;

							// Try to get the license from the calling assembly (VS.Net)
							lickey = GetSavedLicenseKey(type, null, instance);

							// Generated a license for the valid key
							if(lickey != null && IsKeyValid(lickey, type))
							{
								license = new VcLicense(lickey);
							}
						}
					}
				}

				// Saving the key in the context lets a license compiler embed it, so runtime
				// lookups can find it later.
				if(license != null)
				{
					// Save the license key for the current assembly
					context.SetSavedLicenseKey(type, license.LicenseKey);

					// Return the license for a valid key
					return license;
				}
			}

			// No license for invalid key
			return null;
		}

		// Get a saved license key from a .licenses resource file
		internal string GetSavedLicenseKey(Type type, Assembly resourceAssembly, Object instance)
		{
			Assembly callingAssembly;
            string savedLicenseForAsm = null;

            // Enumerate an assembly and assemblies
            callingAssembly = ((VcGantt)instance).getCallingAssembly();

            // The instance is cast to VcGantt, so any other instance type throws here. The calling
            // assembly is searched before all loaded assemblies.
            if(callingAssembly != null)
			{
                // Get the saved license key from an assembly resource file
                savedLicenseForAsm = GetSavedLicenseKeyForAssembly(callingAssembly);
                if(savedLicenseForAsm != null)
				{
					return savedLicenseForAsm;
				}
			}

			// Enumerate the assemblies in the current application domain
			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();

			// Reversing the load order searches the most recently loaded assemblies first. The
			// first key found wins.
			Array.Reverse(assemblies);

			foreach(Assembly a in assemblies)
			{
				try
				{
					callingAssembly = a;
				}
				catch(Exception)
				{
					// Skip for anonymously hosted dynamic assemblies
					continue;
				}

                // Get the saved license key from an assembly resource file
                savedLicenseForAsm = GetSavedLicenseKeyForAssembly(callingAssembly);
                if(savedLicenseForAsm != null)
				{
					return savedLicenseForAsm;
				}
			}

            return null;
		}

        // Get the saved license key from an assembly resource file
        internal string GetSavedLicenseKeyForAssembly(Assembly resourceAssembly, string typeName = null)
		{
            // Assemblies whose resources cannot be listed, such as some dynamic assemblies, are
            // skipped and give null.
            bool notSkip = true;
			string[] resources = null;

			// Get the manifest resource names from the assembly
			try
			{
				resources = resourceAssembly.GetManifestResourceNames();
			}
			catch(Exception)
			{
				notSkip = false;
			}

            if(!notSkip)
            {
                return null;
            }

			// Only resources ending in .licenses, in any letter case, are read.
			foreach(string res in resources)
			{
				// Identify the license resource stream
				if(res.ToUpperInvariant().EndsWith(".LICENSES"))
				{
					Stream str = null;

					try
					{
						str = resourceAssembly.GetManifestResourceStream(res);
					}
					catch(Exception)
					{
						notSkip = false;
					}

					if(notSkip)
					{
						// Create a binary formatter
						IFormatter formatter = new BinaryFormatter();

						object obj = null;

						try
						{
							// Read data from the license resource file
							obj = formatter.Deserialize(str);
						}
						catch(Exception)
						{
							notSkip = false;
						}

						if(notSkip)
						{
							// Get licenses from the license resource file
							Hashtable licenses = (Hashtable)((object[])obj)[1];

							// The deserialized payload is taken to be an object array whose
							// element 1 is a Hashtable of type names mapped to keys.
							IDictionaryEnumerator enm = licenses.GetEnumerator();

							DictionaryEntry entry = new DictionaryEntry();

							// Create a license type name
							StringBuilder licType = new StringBuilder("DRASATRO");
							licType.Append(".");
							licType.Append("XGantt");
							licType.Append(".");
							licType.Append("VcGantt");

							// This gives DRASATRO.XGantt.VcGantt unless the web control passes its own
							// type name. A table entry matches when its key contains the name anywhere.
							string licTypeName = typeName ?? licType.ToString();
                            object oKey;

							if(enm.MoveNext())
							{
								do
								{
									entry = enm.Entry;

                                    // Keys are cast to string, and empty names are skipped. The
                                    // first matching entry is returned.
                                    oKey = entry.Key;

									// Proceed with the license type name
									if(((string)oKey).Length > 0 && ((string)oKey).IndexOf(licTypeName) != -1)
									{
										// Return a license key with the license type name
										return (string)entry.Value;
									}
								}
								while(enm.MoveNext());
							}
						}
					}
                }
			}

            // No license key was saved in a resource file
            return null;
		}
	}
}
