using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using DRASATRO.XGantt;
using Xunit;

public class ConfigurationStorageTests
{
	[Fact]
	public void SerializationRoundTripKeepsStringsAndFont()
	{
		var storage = new VcConfigurationStorage();
		storage.setIniString("[Chart]\nName=A\n");
		storage.setIfdString("ifd");
		storage.setDialogFont(new Font(FontFamily.GenericSansSerif, 9));
		var stream = new MemoryStream();
		new BinaryFormatter().Serialize(stream, storage);
		stream.Position = 0;
		var copy = (VcConfigurationStorage)new BinaryFormatter().Deserialize(stream);
		Assert.Equal("[Chart]\nName=A\n", copy.getIniString());
		Assert.Equal("ifd", copy.getIfdString());
		Assert.Equal(9, copy.getDialogFont().Size);
	}

	[Fact]
	public void ResgenWritesTheThreeResxKeysFromTheIniAndIfdFiles()
	{
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		string old = Directory.GetCurrentDirectory();
		Directory.SetCurrentDirectory(dir);
		try
		{
			File.WriteAllText("setup.ini", "a\r\nb", System.Text.Encoding.Unicode);
			File.WriteAllText("setup.ifd", "f", System.Text.Encoding.Unicode);
			var storage = new VcConfigurationStorage();
			storage.setIniString("old");
			Directory.CreateDirectory("o");
			storage.Resgen(Path.Combine(dir, "setup.ini"), Path.Combine(dir, "o", "out.res"), true, null);
			var values = new System.Collections.Generic.Dictionary<string, object>();
			using (var reader = new ResXResourceReader(Path.Combine("o", "out.resx")))
			{
				foreach (System.Collections.DictionaryEntry e in reader)
				{
					values[(string)e.Key] = e.Value;
				}
			}
			Assert.Equal("a\nb\n", values["ConfigurationStorageIniString"]);
			Assert.Equal("f\n", values["ConfigurationStorageIfdString"]);
			Assert.Equal(8, ((Font)values["ConfigurationStorageDialogFont"]).Size);
			Assert.Equal("old", storage.getIniString());
		}
		finally
		{
			Directory.SetCurrentDirectory(old);
		}
	}

	[Fact]
	public void GetConfigurationStorageLoadsTheControlsThreeResourceKeysOnce()
	{
		// The control's resources for culture "nl", in a satellite assembly made here.
		AssemblyName main = typeof(VcGantt).Assembly.GetName();
		string dir = Path.Combine(Path.GetDirectoryName(typeof(VcGantt).Assembly.Location), "nl");
		var name = new AssemblyName(main.Name + ".resources") { CultureInfo = new CultureInfo("nl"), Version = main.Version };
		var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, Directory.CreateDirectory(dir).FullName);
		var writer = builder.DefineDynamicModule(name.Name + ".dll", name.Name + ".dll").DefineResource("DRASATRO.XGantt.VcGantt.nl.resources", "");
		writer.AddResource("ConfigurationStorageIniString", "ini");
		writer.AddResource("ConfigurationStorageIfdString", "ifd");
		writer.AddResource("ConfigurationStorageDialogFont", new Font(FontFamily.GenericSansSerif, 11));
		builder.Save(name.Name + ".dll");
		CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
		Thread.CurrentThread.CurrentUICulture = new CultureInfo("nl");
		try
		{
			VcGantt gantt = ControlTests.Gantt();
			VcConfigurationStorage storage = gantt.getConfigurationStorage(true);
			Assert.Equal("ini", storage.getIniString());
			Assert.Equal("ifd", storage.getIfdString());
			Assert.Equal(11, gantt.getDialogFont().Size);
			storage.setIniString("changed");
			Assert.Same(storage, gantt.getConfigurationStorage(true));
			Assert.Equal("changed", storage.getIniString());
		}
		finally
		{
			Thread.CurrentThread.CurrentUICulture = culture;
			Directory.Delete(dir, true);
		}
	}
}
