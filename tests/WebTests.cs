using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.UI;
using System.Web.UI.WebControls;
using DRASATRO.XGantt;
using Xunit;
using WebGantt = DRASATRO.XGantt.Web.VcGantt;
using WebLicenseProvider = DRASATRO.XGantt.Web.VcLicenseProvider;
using WebStorage = DRASATRO.XGantt.Web.VcConfigurationStorage;

/// <summary>The web control behind its licence check (made without its constructor), its licence and storage.</summary>
public unsafe class WebTests
{
	/// <summary>The control with its ImageButton part constructed, but not VcGantt's constructor.</summary>
	static WebGantt Gantt()
	{
		var gantt = (WebGantt)FormatterServices.GetUninitializedObject(typeof(WebGantt));
		typeof(ImageButton).GetConstructor(Type.EmptyTypes).Invoke(gantt, null);
		return gantt;
	}

	static void SetControl(WebGantt gantt, IntPtr control)
	{
		gantt.setOleControl((DRASATRO.XGantt.ActXBaseControl*)control);
	}

	[Fact]
	public void TheConstructorRefusesWithoutAKey()
	{
		Assert.Throws<LicenseException>(() => new WebGantt());
	}

	[Fact]
	public void AFireMethodRaisesItsEventUnderItsCodeAndHandsTheStatusBack()
	{
		var gantt = Gantt();
		IntPtr control = Engine.New();
		SetControl(gantt, control);
		int status = (int)VcReturnStatus.vcRetStatOK;

		gantt.FireOnTableCaptionLClick(null, 2, 10, 20, &status);
		Assert.Equal((int)VcReturnStatus.vcRetStatOK, status);
		Assert.Equal(0, *(int*)((byte*)control + 768));

		int code = 0, x = 0;
		gantt.VcTableCaptionLeftClicking += (sender, e) =>
		{
			code = *(int*)((byte*)control + 768);
			x = e.X;
			e.ReturnStatus = VcReturnStatus.vcRetStatFalse;
		};
		gantt.FireOnTableCaptionLClick(null, 2, 10, 20, &status);
		Assert.Equal(15, code);
		Assert.Equal(10, x);
		Assert.Equal(-1, *(int*)((byte*)control + 768));
		Assert.Equal((int)VcReturnStatus.vcRetStatFalse, status);
	}

	[Fact]
	public void TheTagIsAnImageInputWithoutStylesOutsideARequest()
	{
		var gantt = Gantt();
		gantt.ID = "chart";
		gantt.ImageUrl = "chart.png";
		gantt.Width = 300;
		var text = new StringWriter();
		gantt.RenderControl(new HtmlTextWriter(text));
		string tag = text.ToString();
		Assert.StartsWith("<input", tag);
		Assert.Contains("type=\"image\"", tag);
		Assert.Contains("src=\"chart.png\"", tag);
		Assert.DoesNotContain("width", tag);
	}

	[Fact]
	public void AClickPostsThePointBackIntoTheNativeControl()
	{
		var gantt = Gantt();
		IntPtr control = (IntPtr)Module1.CreateControl();
		SetControl(gantt, control);
		gantt.ID = "chart";
		gantt.CausesValidation = false;
		new Page().Controls.Add(gantt);
		var post = new System.Collections.Specialized.NameValueCollection { { "chart.x", "12" }, { "chart.y", "34" } };
		Assert.True(((IPostBackDataHandler)gantt).LoadPostData("chart", post));
		((IPostBackEventHandler)gantt).RaisePostBackEvent(null);
		Assert.Equal(new Point(12, 34), Engine.Get(control, Module1.ClickId, Point.Empty));
	}

	[Fact]
	public void TheChartImageFollowsTheSizeOfTheControl()
	{
		var gantt = Gantt();
		SetControl(gantt, (IntPtr)Module1.CreateControl());
		gantt.Width = 300;
		gantt.Height = Unit.Percentage(50);
		using (var image = new Bitmap(Module1.DrawControl(gantt.getOleControl())))
		{
			Assert.Equal(new Size(300, 200), image.Size);
		}
	}

	[Fact]
	public void Base64StringsWithLineBreaksRoundTrip()
	{
		Assert.Equal("", new WebStorage().IniString);
		var storage = new WebStorage();
		string ini = new string('x', 100) + "\r\n[Chart]";
		storage.setIniString(ini);
		string base64 = storage.IniString;
		Assert.All(base64.Split('\n'), line => Assert.True(line.TrimEnd('\r').Length <= 76));
		Assert.Contains("\r\n", base64);

		var copy = new WebStorage();
		copy.IniString = base64;
		Assert.Equal(ini, copy.getIniString());

		copy.setIfdString("ifd");
		var stream = new MemoryStream();
		new BinaryFormatter().Serialize(stream, copy);
		stream.Position = 0;
		var read = (WebStorage)new BinaryFormatter().Deserialize(stream);
		Assert.Equal(ini, read.getIniString());
		Assert.Equal("ifd", read.getIfdString());
	}

	static WebGantt GanttCalledFrom(Assembly callingAssembly)
	{
		var gantt = Gantt();
		typeof(WebGantt).GetField("myCallingAssembly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(gantt, callingAssembly);
		return gantt;
	}

	[Fact]
	public void TheWebProviderRefusesKeysThatFail()
	{
		foreach (string key in new[] { LicenseTests.Copyright, "Key\n" + LicenseTests.Copyright + "\n" })
		{
			var context = new LicenseTests.Context { Key = key };
			Assert.Null(new WebLicenseProvider().GetLicense(context, typeof(WebGantt), Gantt(), true));
			Assert.Null(context.Saved);
		}
		// Without a context key the calling assembly's resources are read, for the web control's type only.
		var assembly = new LicenseTests.LicensesAssembly { TypeName = "DRASATRO.XGantt.VcGantt" };
		Assert.Null(new WebLicenseProvider().GetLicense(new LicenseTests.Context(), typeof(WebGantt), GanttCalledFrom(assembly), true));
		Assert.True(assembly.Read);
		Assert.Null(new WebLicenseProvider().GetSavedLicenseKeyForAssembly(assembly));
		assembly.TypeName = "DRASATRO.XGantt.Web.VcGantt";
		Assert.Equal(LicenseTests.Copyright, new WebLicenseProvider().GetSavedLicenseKeyForAssembly(assembly));
	}

	[Fact]
	public void AtDesignTimeTheWebKeyFileIsReadInsteadOfResources()
	{
		string file = Path.Combine(Path.GetDirectoryName(typeof(WebGantt).Module.FullyQualifiedName), "DRASATRO.XGantt.Web.VcGantt.lic");
		var context = new LicenseTests.Context { Mode = LicenseUsageMode.Designtime };
		var assembly = new LicenseTests.LicensesAssembly { TypeName = "DRASATRO.XGantt.Web.VcGantt" };
		File.WriteAllText(file, "Key\r\n" + LicenseTests.Copyright + "\r\n");
		try
		{
			Assert.Null(new WebLicenseProvider().GetLicense(context, typeof(WebGantt), GanttCalledFrom(assembly), true));
			Assert.False(assembly.Read);
		}
		finally
		{
			File.Delete(file);
		}
		Assert.Null(context.Saved);
	}
}
