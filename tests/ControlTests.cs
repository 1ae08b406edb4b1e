using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DRASATRO.XGantt;
using Xunit;

/// <summary>The WinForms control behind its licence check: made without its constructor.</summary>
public unsafe class ControlTests
{
	internal static VcGantt Gantt()
	{
		return (VcGantt)FormatterServices.GetUninitializedObject(typeof(VcGantt));
	}

	static VcGantt GanttWithHandle()
	{
		var gantt = Gantt();
		typeof(VcGantt).GetMethod("OnHandleCreated", BindingFlags.Instance | BindingFlags.NonPublic)
			.Invoke(gantt, new object[] { EventArgs.Empty });
		return gantt;
	}

	static Dictionary<string, Image> Images(IntPtr control)
	{
		return Engine.Get<Dictionary<string, Image>>(control, Engine.ImageId, null);
	}

	[Fact]
	public void HandleCreatesTheNativeControlAndDisposeReleasesIt()
	{
		var gantt = GanttWithHandle();
		var pCtrl = gantt.getOleControl();
		Assert.Same(gantt, GCHandle.FromIntPtr((IntPtr)(*(long*)((byte*)pCtrl + Module1.ControlPeerOffset))).Target);
		typeof(VcGantt).GetMethod("OnHandleCreated", BindingFlags.Instance | BindingFlags.NonPublic)
			.Invoke(gantt, new object[] { EventArgs.Empty });
		Assert.True(gantt.getOleControl() == pCtrl);
		var wrapper = new NeAutoCmdTarget();
		Module1.RegisterForDisposing(pCtrl, wrapper);
		gantt.SetImageResource("logo", new Bitmap(2, 2));

		// Control's own teardown fails on a control whose constructor never ran; VcGantt's part
		// (Destruct, localDispose, helpDestroyControl) has run before it.
		Record.Exception(() => gantt.Dispose());
		Assert.True(gantt.getOleControl() == null);
		Assert.Equal(1, wrapper.isDisposed());
		Assert.Null(Images((IntPtr)pCtrl));
		Assert.False(gantt.AllowDrop);
	}

	[Fact]
	public void SetImageResourceKeepsImagesByNameInTheNativeControl()
	{
		var gantt = GanttWithHandle();
		var first = new Bitmap(1, 1);
		var second = new Bitmap(2, 2);
		gantt.SetImageResource("logo", first);
		gantt.SetImageResource("icon", first);
		gantt.SetImageResource("logo", second);
		var images = Images((IntPtr)gantt.getOleControl());
		Assert.Same(second, images["logo"]);
		Assert.Same(first, images["icon"]);
	}

	static bool PreProcess(VcGantt gantt, int msg, int key)
	{
		var m = Message.Create(IntPtr.Zero, msg, (IntPtr)key, IntPtr.Zero);
		return gantt.PreProcessMessage(ref m);
	}

	[Fact]
	public void PreProcessMessageKeepsArrowKeysAndAsksTheNativeControlAboutTab()
	{
		var gantt = GanttWithHandle();
		Assert.False(PreProcess(gantt, 256, 37));
		Assert.False(PreProcess(gantt, 257, 40));
		Engine.Set((IntPtr)gantt.getOleControl(), Engine.OptionId, 105, 1L);
		Assert.False(PreProcess(gantt, 256, 9));
	}

	class DesignSite : ISite
	{
		public IComponent Component { get { return null; } }
		public IContainer Container { get { return null; } }
		public bool DesignMode { get { return true; } }
		public string Name { get; set; }
		public object GetService(Type serviceType) { return null; }
	}

	[Fact]
	public void AllowDropIsTrueAtRunTimeAndTheStoredValueInTheDesigner()
	{
		var gantt = Gantt();
		gantt.AllowDrop = false;
		Assert.True(gantt.AllowDrop);
		gantt.Site = new DesignSite();
		Assert.False(gantt.AllowDrop);
		gantt.AllowDrop = true;
		Assert.True(gantt.AllowDrop);
	}

	[Fact]
	public void RaiseHandsTheArgsToTheHandlersAndTheReturnStatusBack()
	{
		var gantt = Gantt();
		var seen = new List<string>();
		var args = new VcTimeScaleClickingEventArgs(null, 3, 4, (int)VcReturnStatus.vcRetStatDefault);
		gantt.raise_VcTimeScaleLeftClicking(gantt, args);
		VcGantt.VcTimeScaleLeftClickingEventHandler first = (sender, e) =>
		{
			seen.Add(sender == gantt ? "first " + e.X + "," + e.Y + " " + e.ReturnStatus : "other sender");
			e.ReturnStatus = VcReturnStatus.vcRetStatFalse;
		};
		VcGantt.VcTimeScaleLeftClickingEventHandler second = (sender, e) => seen.Add("second");
		gantt.VcTimeScaleLeftClicking += first;
		gantt.VcTimeScaleLeftClicking += second;
		gantt.VcTimeScaleLeftClicking += first;
		gantt.VcTimeScaleLeftClicking -= first;
		gantt.raise_VcTimeScaleLeftClicking(gantt, args);
		Assert.Equal(new[] { "first 3,4 vcRetStatDefault", "second" }, seen);
		Assert.Equal(VcReturnStatus.vcRetStatFalse, args.ReturnStatus);
	}
}
