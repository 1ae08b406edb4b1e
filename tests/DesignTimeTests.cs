using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using DRASATRO.XGantt;
using Xunit;
using WebGantt = DRASATRO.XGantt.Web.VcGantt;

/// <summary>The design-time classes of both controls, on controls made without their constructors.</summary>
public unsafe class DesignTimeTests
{
	static int SheetOpenings(DRASATRO.XGantt.ActXBaseControl* control)
	{
		return Engine.Get((IntPtr)control, Module1.SheetOpenedId, 0);
	}

	[Fact]
	public void TheVerbAndTheComponentEditorOpenThePropertySheet()
	{
		var gantt = ControlTests.Gantt();
		var control = Module1.CreateControl();
		gantt.setOleControl(control);
		var designer = new VcControlDesigner();
		// Mono's ControlDesigner.Initialize needs a designer host; the component is set as it sets it.
		typeof(ComponentDesigner).GetField("_component", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(designer, gantt);
		designer.Verbs[0].Invoke();
		Assert.False(new VcComponentEditor().EditComponent(null, gantt, null));
		Assert.Equal(2, SheetOpenings(control));
	}

	[Fact]
	public void TheWebEditorOpensThePropertySheetAndMarksTheControlModified()
	{
		var gantt = (WebGantt)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(WebGantt));
		var control = Module1.CreateControl();
		gantt.setOleControl(control);
		Assert.False(new DRASATRO.XGantt.Web.VcComponentEditor().EditComponent(null, gantt, null));
		Assert.Equal(1, SheetOpenings(control));
		Assert.Equal(1, *((byte*)control + 676));
	}

	[Fact]
	public void TheCodeDomSerializerWritesTheControlAsAControlIsWritten()
	{
		var gantt = ControlTests.Gantt();
		typeof(System.Windows.Forms.Control).GetConstructor(Type.EmptyTypes).Invoke(gantt, null);
		var surface = new DesignSurface();
		surface.BeginLoad(typeof(System.Windows.Forms.Form));
		((IDesignerHost)surface.GetService(typeof(IDesignerHost))).Container.Add(gantt, "gantt1");
		var manager = new DesignerSerializationManager(surface);
		using (manager.CreateSession())
		{
			var statements = (System.CodeDom.CodeStatementCollection)new VcCodeDomSerializer().Serialize(manager, gantt);
			Assert.NotEmpty(statements);
		}
	}
}
