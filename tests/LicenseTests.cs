using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using DRASATRO.XGantt;
using Xunit;

/// <summary>The licence check, with keys that fail only: no valid key is made.</summary>
public class LicenseTests
{
	internal const string Copyright = "Copyright (c) 2004 Drasatro Software GmbH";

	[Fact]
	public void TheConstructorRefusesWithoutAKey()
	{
		Assert.Throws<LicenseException>(() => new VcGantt());
	}

	/// <summary>Hands out one key and keeps the key saved to it.</summary>
	internal class Context : LicenseContext
	{
		internal LicenseUsageMode Mode = LicenseUsageMode.Runtime;
		internal string Key, Saved;
		public override LicenseUsageMode UsageMode { get { return Mode; } }
		public override string GetSavedLicenseKey(Type type, Assembly resourceAssembly) { return Key; }
		public override void SetSavedLicenseKey(Type type, string key) { Saved = key; }
	}

	/// <summary>An assembly with one .licenses resource holding a key saved for a type name; it notes being read.</summary>
	internal class LicensesAssembly : Assembly
	{
		internal string TypeName = "DRASATRO.XGantt.VcGantt";
		internal bool Read;
		public override string[] GetManifestResourceNames() { return new[] { "App.exe.licenses" }; }
		public override Stream GetManifestResourceStream(string name)
		{
			Read = true;
			var stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, new object[] { "App.exe", new Hashtable { { TypeName + ", DRASATRO.XGantt", Copyright } } });
			stream.Position = 0;
			return stream;
		}
	}

	static VcGantt GanttCalledFrom(Assembly callingAssembly)
	{
		var gantt = ControlTests.Gantt();
		typeof(VcGantt).GetField("myCallingAssembly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(gantt, callingAssembly);
		return gantt;
	}

	[Fact]
	public void ARunTimeKeyFailsUnlessItsFirstLineIsTheCopyright()
	{
		foreach (string key in new[] { Copyright, "Key\n" + Copyright + "\n" })
		{
			var context = new Context { Key = key };
			Assert.Null(new VcLicenseProvider().GetLicense(context, typeof(VcGantt), ControlTests.Gantt(), true));
			Assert.Null(context.Saved);
		}
	}

	[Fact]
	public void WithoutAContextKeyTheCallingAssemblysLicensesAreRead()
	{
		var assembly = new LicensesAssembly();
		var context = new Context();
		Assert.Null(new VcLicenseProvider().GetLicense(context, typeof(VcGantt), GanttCalledFrom(assembly), true));
		Assert.True(assembly.Read);
		Assert.Null(context.Saved);
		Assert.Equal(Copyright, new VcLicenseProvider().GetSavedLicenseKeyForAssembly(assembly));
	}

	[Fact]
	public void AtDesignTimeAKeyFileBesideTheAssemblyIsReadInsteadOfResources()
	{
		string file = Path.Combine(Path.GetDirectoryName(typeof(VcGantt).Module.FullyQualifiedName), "DRASATRO.XGantt.VcGantt.lic");
		var context = new Context { Mode = LicenseUsageMode.Designtime };
		var assembly = new LicensesAssembly();
		File.WriteAllText(file, "Key\r\n" + Copyright + "\r\n");
		try
		{
			Assert.Null(new VcLicenseProvider().GetLicense(context, typeof(VcGantt), GanttCalledFrom(assembly), true));
			Assert.False(assembly.Read);
		}
		finally
		{
			File.Delete(file);
		}
		Assert.Null(new VcLicenseProvider().GetLicense(context, typeof(VcGantt), GanttCalledFrom(assembly), true));
		Assert.True(assembly.Read);
		Assert.Null(context.Saved);
	}
}
