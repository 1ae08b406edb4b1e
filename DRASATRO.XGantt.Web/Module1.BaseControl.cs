/*
 * Connects a native chart control with its managed wrapper. Static helpers read and write fields
 * at fixed byte offsets of native objects, forward mouse input, wrap Win32 and MFC calls, and
 * convert values for automation. Most property pairs find the project pointer at offset 4 of the
 * control and its parameter data at offset 272 of the project. They read with fjm or GetIntValue
 * and write with fjl only when the value changes. A GCHandle stored at offset 668 links the
 * control to a managed VcGantt; dlx sets its target, dly clears it, and the ambient readers need
 * it set.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using ATL;



internal partial class Module1
{
	/// <summary>
	/// Setter for the index-selected parameter. Index 0 writes slot 9 of the project's parameter
	/// data, and 1 and 2 go through daf with 14 and 16. Indices outside 0..2 still reach ValidateIndex but
	/// change nothing. dgt is the twin that writes 10, 15 and 17.
	/// </summary>
	internal static unsafe void dgr(ActXBaseControl *control, short identifierIndex, int newValue)
	{
		// The null check guards only PrepareDataFieldMappingChange. The project read below dereferences control without a
		// check, so callers must pass a non-null control.
		if (control != null)
		{
			PrepareDataFieldMappingChange(control);
		}
		ValidateIndex(control, identifierIndex, 0, 3, 1);
		switch (identifierIndex)
		{
		case 0:
		{
			DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
			// Values below -1 are dropped without a write, while -1 itself passes. For example, -2
			// leaves the slot unchanged, but -1 is validated and stored.
			if (project != null && newValue >= -1)
			{
				ValidateDataFieldIndex(control, newValue, 1, 1);
				DyParameterData *parameters = *(DyParameterData **)((byte *)project + 272);
				// fjl runs only when fjm reports a different value, so setting the current value
				// again makes no fjl call.
				if (newValue != fjm(parameters, 9))
				{
					fjl(parameters, 9, newValue);
				}
			}
			break;
		}
		case 1:
			// Indices 1 and 2 go straight to daf with 1 as the last argument. The project-null and
			// below -1 checks of case 0 are not applied on this path.
			daf(control, 14, newValue, 1);
			break;
		case 2:
			daf(control, 16, newValue, 1);
			break;
		}

	}

	/// <summary>
	/// Reader paired with dgt rather than dgr: indices 0, 1 and 2 read 10, 15 and 17 through fjm,
	/// the numbers dgt writes. A missing project or an index outside 0..2 yields -1.
	/// </summary>
	internal static unsafe int dgs(ActXBaseControl *control, short identifierIndex)
	{
		ValidateIndex(control, identifierIndex, 0, 3, 1);
		switch (identifierIndex)
		{
		case 0:
		{
			DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
			if (project != null)
			{
				return fjm(*(DyParameterData **)((byte *)project + 272), 10);
			}
			return -1;
		}
		case 1:
		{
			DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
			if (project != null)
			{
				return fjm(*(DyParameterData **)((byte *)project + 272), 15);
			}
			return -1;
		}
		case 2:
		{
			DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
			if (project != null)
			{
				return fjm(*(DyParameterData **)((byte *)project + 272), 17);
			}
			return -1;
		}
		}
		return -1;
	}

	internal static unsafe void dgt(ActXBaseControl *control, short identifierIndex, int newValue)
	{
		if (control != null)
		{
			PrepareDataFieldMappingChange(control);
		}
		ValidateIndex(control, identifierIndex, 0, 3, 1);
		switch (identifierIndex)
		{
		case 0:
		{
			DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
			if (project != null && newValue >= -1)
			{
				ValidateDataFieldIndex(control, newValue, 1, 1);
				DyParameterData *parameters = *(DyParameterData **)((byte *)project + 272);
				if (newValue != fjm(parameters, 10))
				{
					fjl(parameters, 10, newValue);
				}
			}
			break;
		}
		case 1:
			daf(control, 15, newValue, 1);
			break;
		case 2:
			daf(control, 17, newValue, 1);
			break;
		}

	}

	/// <summary>
	/// Reads 11 with fjm. The -1 returned without a project is also the lowest value dgv accepts.
	/// </summary>
	internal static unsafe int dgu(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return fjm(*(DyParameterData **)((byte *)project + 272), 11);
		}
		return -1;
	}

	/// <summary>
	/// Setter for what dgu reads, with the same guards as case 0 of dgr: values below -1 are
	/// dropped and fjl runs only on change.
	/// </summary>
	internal static unsafe void dgv(ActXBaseControl *control, int newValue)
	{
		if (control != null)
		{
			PrepareDataFieldMappingChange(control);
		}
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null && newValue >= -1)
		{
			ValidateDataFieldIndex(control, newValue, 1, 1);
			DyParameterData *parameters = *(DyParameterData **)((byte *)project + 272);
			if (newValue != fjm(parameters, 11))
			{
				fjl(parameters, 11, newValue);
			}
		}
	}

	/// <summary>
	/// dha and dhb form a pair on 43, and dhc and dhd a pair on 42. Both readers return -1 when no
	/// project is attached.
	/// </summary>
	internal static unsafe int dha(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return fjm(*(DyParameterData **)((byte *)project + 272), 43);
		}
		return -1;
	}

	internal static unsafe void dhb(ActXBaseControl *control, int nNewValue)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null && nNewValue >= -1)
		{
			// Passes -1 as the last ValidateDataFieldIndex argument, where dgr, dgt and dgv pass 1. This setter also
			// skips the PrepareDataFieldMappingChange step that the others run first.
			ValidateDataFieldIndex(control, nNewValue, 1, -1);
			DyParameterData *parameters = *(DyParameterData **)((byte *)project + 272);
			if (nNewValue != fjm(parameters, 43))
			{
				fjl(parameters, 43, nNewValue);
			}
		}
	}

	internal static unsafe int dhc(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return fjm(*(DyParameterData **)((byte *)project + 272), 42);
		}
		return -1;
	}

	/// <summary>
	/// Unlike dhb, this setter runs PrepareDataFieldMappingChange first. Like dhb, it passes -1 as
	/// the last ValidateDataFieldIndex argument.
	/// </summary>
	internal static unsafe void dhd(ActXBaseControl *control, int newValue)
	{
		if (control != null)
		{
			PrepareDataFieldMappingChange(control);
		}
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null && newValue >= -1)
		{
			ValidateDataFieldIndex(control, newValue, 1, -1);
			DyParameterData *parameters = *(DyParameterData **)((byte *)project + 272);
			if (newValue != fjm(parameters, 42))
			{
				fjl(parameters, 42, newValue);
			}
		}
	}

	/// <summary>
	/// Returns 0 whatever the control holds; control is never read.
	/// </summary>
	internal static unsafe int dhe(ActXBaseControl *control)
	{
		return 0;
	}

	/// <summary>
	/// The GetIntValue readers below return 1 when no project is attached, so these options read as 1
	/// before a project exists.
	/// </summary>
	internal static unsafe int dhj(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 87);
		}
		return 1;
	}

	internal static unsafe int dhl(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 13);
		}
		return 1;
	}

	internal static unsafe int dhn(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 94);
		}
		return 1;
	}

	internal static unsafe int dhp(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 89);
		}
		return 1;
	}

	internal static unsafe int dhr(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 17);
		}
		return 1;
	}

	internal static unsafe int dhz(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 73);
		}
		return 1;
	}

	internal static unsafe int dib(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 40);
		}
		return 1;
	}

	internal static unsafe int did(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 44);
		}
		return 1;
	}

	internal static unsafe int dif(ActXBaseControl *control)
	{
		DyMultiProject *project = *(DyMultiProject **)((byte *)control + 4);
		if (project != null)
		{
			return GetIntValue(*(DyParameterData **)((byte *)project + 272), 107);
		}
		return 1;
	}

	internal static unsafe void dim(NeBAAboutDialog *dialog)
	{
		fdt((NeBADialog *)dialog);
	}

	internal static unsafe int diq(ActXBaseControl *control, object group)
	{
		// The bar chart sits at offset 44 of the control. The pointer-sized value at its offset
		// 412 must give a nonzero fac result before fdr is called with it.
		DyBarChart *barChart = *(DyBarChart **)((byte *)control + 44);
		// GetType() == typeof(VcGroup) matches only that exact runtime type, so an instance of a
		// class derived from VcGroup returns 0. A null group also returns 0 through the
		// short-circuit.
		if (barChart != null && fac(*(IntPtr *)((byte *)barChart + 412)) != 0 && group != null && group.GetType() == typeof(DRASATRO.XGantt.Web.VcGroup))
		{
			// The result comes from fdq on the bar chart, not from fdr.
			fdr(*(IntPtr *)((byte *)barChart + 412), ((DRASATRO.XGantt.Web.NeAutoGroup)group).getDyBarGroup(), 0, 0, 0, 0);
			return fdq(barChart);
		}
		return 0;
	}

	internal static unsafe int dis(ActXBaseControl *control, int x, int y, ref object identifiedObject, int *identifiedObjectType)
	{
		// Same as dir with null as its fourth argument; identifiedObject and identifiedObjectType
		// are passed through for dir to fill.
		return dir(control, x, y, null, ref identifiedObject, identifiedObjectType);
	}

	internal static unsafe int dix(ActXBaseControl *control)
	{
		fdj((DyView *)control);
		// Returns 1 whatever fdj does.
		return 1;
	}

	internal static unsafe int diy(ActXBaseControl *control, char *fileName, short printOutputFormat)
	{
		// Passes -1 for both sizes. diz widens the caller's short sizes to int, so diy(c, f, fmt)
		// and diz(c, f, fmt, -1, -1) reach ddu with the same arguments.
		return ddu(control, fileName, printOutputFormat, -1, -1);
	}

	internal static unsafe int diz(ActXBaseControl *control, char *fileName, short printOutputFormat, short sizeX, short sizeY)
	{
		return ddu(control, fileName, printOutputFormat, (int)sizeX, (int)sizeY);
	}

	internal static unsafe bt* djj(ActXBaseControl *control)
	{
		// Returns the address of the bt embedded at offset 704, so callers work on the control's
		// own storage.
		return (bt *)((byte *)control + 704);
	}

	internal static unsafe int djw(ActXBaseControl *control, int feature)
	{
		// The pointer-sized value at offset 728 goes through fjg, and that result is passed to fcz
		// together with feature.
		return fcz(fjg(*(IntPtr *)((byte *)control + 728)), feature);
	}

	internal static unsafe void dka(ActXBaseControl *control)
	{
		daa(control);
	}

	/// <summary>
	/// Returns 1 when the int flag at offset 772 is zero and 0 when it is set; nFlags and point are
	/// not read. The handlers below forward mouse input to the view only when that flag is set.
	/// </summary>
	internal static unsafe int dkc(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		return (*(int *)((byte *)control + 772) == 0) ? 1 : 0;
	}

	internal static unsafe int dkd(ActXBaseControl *control, uint wParam, int lParam)
	{
		return 0;
	}

	internal static unsafe void dke(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fcv((DyView *)control, nFlags, point);
		}
	}

	internal static unsafe void dkf(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fcu((DyView *)control, nFlags, point);
		}
	}

	internal static unsafe void dkg(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			// Casts to DyBarView here and in dkn, while the other handlers cast to DyView.
			fct((DyBarView *)control, nFlags, point);
		}
	}

	/// <summary>
	/// Empty, like dkl: input routed here is dropped whatever the flag at offset 772 holds.
	/// </summary>
	internal static unsafe void dkh(ActXBaseControl *control, uint nFlags, CPoint point)
	{
	}

	internal static unsafe void dki(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fcs((DyView *)control, nFlags, point);
		}
	}

	internal static unsafe void dkj(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fcr((DyView *)control, nFlags, point);
		}
	}

	internal static unsafe void dkk(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fcq((DyView *)control, nFlags, point);
		}
	}

	internal static unsafe void dkl(ActXBaseControl *control, uint nFlags, CPoint point)
	{
	}

	internal static unsafe void dkm(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fcp((DyView *)control, nFlags, point);
		}
	}

	internal static unsafe void dkn(ActXBaseControl *control, uint nFlags, CPoint point)
	{
		if (*(int *)((byte *)control + 772) != 0)
		{
			fco((DyBarView *)control, nFlags, point);
		}
	}

	/// <summary>
	/// Stores the short at offset 752 widened to int; sign extension keeps -1 as -1.
	/// </summary>
	internal static unsafe void dko(ActXBaseControl *control, short nNewValue)
	{
		*(int *)((byte *)control + 752) = nNewValue;
	}

	internal static unsafe void dkp(ActXBaseControl *control, char *lpszNewValue)
	{
		// etm writes the string into the bt held at offset 756.
		etm((bt *)((byte *)control + 756), lpszNewValue);
	}

	internal static unsafe void dla(ActXBaseControl *control, CPropertySheet *pps)
	{
	}

	/// <summary>
	/// Rebuilds the GCHandle from the int at offset 668. The call needs a target set by dlx; with a
	/// null target the method call throws NullReferenceException.
	/// </summary>
	internal static unsafe uint dlb(ActXBaseControl *control)
	{
		IntPtr handlePtr = new IntPtr(*(int *)((byte *)control + 668));
		GCHandle handle = (GCHandle)handlePtr;
		return ((DRASATRO.XGantt.Web.VcGantt)handle.Target).emulAmbientLocaleID();
	}

	internal static unsafe int dlc(ActXBaseControl *control)
	{
		IntPtr handlePtr = new IntPtr(*(int *)((byte *)control + 668));
		GCHandle handle = (GCHandle)handlePtr;
		return ((DRASATRO.XGantt.Web.VcGantt)handle.Target).emulAmbientUserMode();
	}

	internal static unsafe int dld(ActXBaseControl *control)
	{
		// Offset 672 (an int, used by dld and dle) and offset 676 (one byte, used by dlf and dlg)
		// hold two separate modified flags. Writing one does not touch the other.
		return *(int *)((byte *)control + 672);
	}

	internal static unsafe void dle(ActXBaseControl *control, int bModified)
	{
		*(int *)((byte *)control + 672) = bModified;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dlf(ActXBaseControl *control)
	{
		// Any nonzero byte reads as true; dlg stores only 0 or 1.
		return *(sbyte *)((byte *)control + 676) != 0;
	}

	internal static unsafe void dlg(ActXBaseControl *control, [MarshalAs(UnmanagedType.U1)] bool modified)
	{
		*(sbyte *)((byte *)control + 676) = (sbyte)(modified ? 1 : 0);
	}

	internal static unsafe void ThrowAutomationException(Type type, bt *message)
	{
		// new string copies the characters returned by eto before throwException receives the
		// text.
		DRASATRO.XGantt.Web.VcGantt.throwException(type, new string(eto((cv *)message)));
	}

	internal static unsafe int dli(ActXBaseControl *control, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		// true becomes 1. The int overload below turns any nonzero value, for example -1 or 2,
		// into true.
		return (value ? 1 : 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dli(ActXBaseControl *control, int value)
	{
		return value != 0;
	}

	internal static unsafe double dli(ActXBaseControl *control, DateTime value, int isMaxValue)
	{
		// The bound chosen by isMaxValue is encoded as 0.0: MaxValue when it is nonzero, MinValue
		// when it is zero. The reverse overload turns 0.0 back into that same bound.
		if (value == ((isMaxValue != 0) ? DateTime.MaxValue : DateTime.MinValue))
		{
			return 0.0;
		}
		return value.ToOADate();
	}

	internal static unsafe DateTime dli(ActXBaseControl *control, double oaDate, int isMaxValue)
	{
		// 0.0 is treated as the empty marker, so a date whose OLE Automation value is exactly 0.0
		// reads back as MinValue or MaxValue rather than as itself.
		if (oaDate == 0.0)
		{
			return (isMaxValue != 0) ? DateTime.MaxValue : DateTime.MinValue;
		}
		return DateTime.FromOADate(oaDate);
	}

	internal static unsafe uint dli(ActXBaseControl *control, Color value)
	{
		// Only an all-zero ARGB value maps to uint.MaxValue. Color.Transparent has ARGB
		// 0x00FFFFFF, so it goes through ToWin32 like an ordinary color.
		if (value.ToArgb() == 0)
		{
			return uint.MaxValue;
		}
		// ToWin32 yields a 0x00BBGGRR value; for example, pure red gives 0x000000FF.
		return (uint)ColorTranslator.ToWin32(value);
	}

	internal static unsafe Color dli(ActXBaseControl *control, uint value)
	{
		Color result = default(Color);
		// 4294967295 is uint.MaxValue, the marker written by the overload above, and it maps back
		// to ARGB 0. Any other value goes through FromOle; for example, 0x000000FF reads as red.
		if (value == 4294967295u)
		{
			result = Color.FromArgb(0);
		}
		else
		{
			result = ColorTranslator.FromOle((int)value);
		}
		return result;
	}

	internal static unsafe tagVARIANT *dlj(ActXBaseControl *control, tagVARIANT *b, object value)
	{
		// Calls the four-argument overload with true and returns the same pointer b.
		dlj(control, b, value, true);
		return b;
	}

	internal static unsafe void dlp(ActXBaseControl *control, int x, int y, int *objType, VfObject **@object, VfChartView **childView)
	{
		def(control, x, y, objType, @object, childView);
	}

	internal static unsafe void dlx(ActXBaseControl *control, DRASATRO.XGantt.Web.VcGantt dotNetControl)
	{
		// Sets the target of the handle already stored at offset 668. It allocates nothing, so
		// that handle must exist before this call.
		IntPtr handlePtr = new IntPtr(*(int *)((byte *)control + 668));
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = dotNetControl;
	}

	internal static unsafe void dly(ActXBaseControl *control)
	{
		IntPtr handlePtr = new IntPtr(*(int *)((byte *)control + 668));
		GCHandle handle = (GCHandle)handlePtr;
		// setOleControl(0) runs only when a VcGantt is attached. The target is then cleared, but
		// the handle stays allocated, so dlx can attach a control again later.
		if (handle.Target != null)
		{
			IntPtr targetHandlePtr = new IntPtr(*(int *)((byte *)control + 668));
			GCHandle targetHandle = (GCHandle)targetHandlePtr;
			((DRASATRO.XGantt.Web.VcGantt)targetHandle.Target).setOleControl(0);
		}
		IntPtr clearHandlePtr = new IntPtr(*(int *)((byte *)control + 668));
		GCHandle clearHandle = (GCHandle)clearHandlePtr;
		clearHandle.Target = null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dma(bt *str1, bt *str2)
	{
		return euh(str1, eto((cv *)str2)) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool csu(bt *str1, bt *str2)
	{
		return euh(str1, eto((cv *)str2)) != 0;
	}

	[SecuritySafeCritical, DebuggerStepThrough]
	internal static unsafe de *byh(de *holder)
	{
		// GCHandle.Alloc(null) allocates a normal handle with no target. dmc sets the VcGantt
		// later, and dmb frees the handle.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void **)holder = intPtr.ToPointer();
		return holder;
	}

	[SecurityCritical, DebuggerStepThrough]
	internal static unsafe void dmb(de *holder)
	{
		// Frees the handle and zeroes the slot. Rebuilding a GCHandle from that zero, as dmc does,
		// throws InvalidOperationException, so the slot must be reallocated first.
		IntPtr handlePtr = new IntPtr(*(int *)holder);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Free();
		*(int *)holder = 0;
	}

	[SecurityCritical, DebuggerStepThrough]
	internal static unsafe de *dmc(de *holder, DRASATRO.XGantt.Web.VcGantt t)
	{
		IntPtr handlePtr = new IntPtr(*(int *)holder);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = t;
		return holder;
	}

	[SecuritySafeCritical, DebuggerStepThrough]
	internal static unsafe sj *dmd(sj *holder)
	{
		// sj slots follow the de pattern. They are allocated empty here or with an ArrayList in
		// the overload below, retargeted by dmf, read by dmg and freed by dme.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void **)holder = intPtr.ToPointer();
		return holder;
	}

	internal static unsafe sj *dmd(sj *holder, ArrayList t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(void **)holder = intPtr.ToPointer();
		return holder;
	}

	[SecurityCritical, DebuggerStepThrough]
	internal static unsafe void dme(sj *holder)
	{
		IntPtr handlePtr = new IntPtr(*(int *)holder);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Free();
		*(int *)holder = 0;
	}

	[SecurityCritical, DebuggerStepThrough]
	internal static unsafe sj *dmf(sj *holder, ArrayList t)
	{
		IntPtr handlePtr = new IntPtr(*(int *)holder);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = t;
		return holder;
	}

	[SecuritySafeCritical]
	internal static unsafe ArrayList dmg(sj *holder)
	{
		IntPtr handlePtr = new IntPtr(*(int *)holder);
		GCHandle handle = (GCHandle)handlePtr;
		// Returns null when no target is set; a target that is not an ArrayList makes the cast
		// throw InvalidCastException.
		return (ArrayList)handle.Target;
	}

	internal static unsafe int dmk(DyLogicNode **pElement1, DyLogicNode **pElement2)
	{
		// Both pointers must be non-null; AfxThrowInvalidArgException is raised before either one
		// is read.
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		// Compares the first int stored at each address and returns 1 when they are equal, 0
		// otherwise.
		return (*(int *)pElement1 == *(int *)pElement2) ? 1 : 0;
	}

	internal static unsafe void dml(COleSafeArray *safeArray)
	{
		VariantClear((tagVARIANT *)safeArray);
	}

	internal static unsafe void dmm(COleSafeArray *safeArray)
	{
		VariantClear((tagVARIANT *)safeArray);
	}

	internal static unsafe COleSafeArray *dmn(COleSafeArray *safeArray)
	{
		// After AfxSafeArrayInit, the first short, the variant type, is set to 0 (VT_EMPTY).
		AfxSafeArrayInit(safeArray);
		*(short *)safeArray = 0;
		return safeArray;
	}

	internal static unsafe tagVARIANT *dmr(COleVariant *variant)
	{
		// Only reinterprets the pointer; nothing is converted or copied.
		return (tagVARIANT *)variant;
	}

	/// <summary>
	/// Stores the double at offset 0 and status 0 at offset 8. dmz and dna read that same status.
	/// </summary>
	internal static unsafe COleDateTime *dmt(COleDateTime *dateTime, double dtSrc)
	{
		*(double *)dateTime = dtSrc;
		*(int *)((byte *)dateTime + 8) = 0;
		return dateTime;
	}

	internal static unsafe CObject **dmu(CObList *list, __POSITION **rPosition)
	{
		// Reads the node from *rPosition and throws if it is null. It then moves *rPosition to the
		// pointer stored at the node's offset 0 and returns the address at offset 8 of that node.
		CObList.CNode *node = *(CObList.CNode **)rPosition;
		if (node == null)
		{
			AfxThrowInvalidArgException();
		}
		*(CObList.CNode **)rPosition = *(CObList.CNode **)node;
		return (CObject **)((byte *)node + 8);
	}

	internal static unsafe __POSITION *dmv(CObList *list)
	{
		// Returns the pointer at offset 4 of the list, the starting position that dmu walks from.
		return *(__POSITION **)((byte *)list + 4);
	}

	internal static unsafe HINSTANCE__ *AfxGetInstanceHandle()
	{
		return *(HINSTANCE__ **)((byte *)AfxGetModuleState() + 8);
	}

	internal static unsafe void dmw(COleVariant *variant)
	{
		VariantClear((tagVARIANT *)variant);
	}

	internal static unsafe int dmz(COleDateTime *dateTime)
	{
		return *(int *)((byte *)dateTime + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dna(COleDateTime *dateTime, _SYSTEMTIME *sysTime)
	{
		// True only when the status at offset 8 is 0 and VariantTimeToSystemTime returns nonzero.
		// With a nonzero status, sysTime is not written.
		return ((*(int *)((byte *)dateTime + 8) == 0 && VariantTimeToSystemTime(*(double *)dateTime, sysTime) != 0) ? 1 : 0) != 0;
	}

	internal static unsafe COleDateTime *dmt(COleDateTime *dateTime)
	{
		*(double *)dateTime = 0.0;
		*(int *)((byte *)dateTime + 8) = 0;
		return dateTime;
	}

	internal static unsafe int dnc(VfDCUser *user)
	{
		return *(int *)((byte *)user + 20);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dma(bt *str1, char *psz2)
	{
		return euh(str1, psz2) == 0;
	}

	internal static unsafe void AfxSetResourceHandle(HINSTANCE__ *hInstResource)
	{
		*(HINSTANCE__ **)((byte *)AfxGetModuleState() + 12) = hInstResource;
	}

	internal static unsafe HINSTANCE__ *AfxGetResourceHandle()
	{
		return *(HINSTANCE__ **)((byte *)AfxGetModuleState() + 12);
	}

	internal static unsafe uint GetCurrentDirectory(uint nBufferLength, char *lpBuffer)
	{
		return GetCurrentDirectoryW(nBufferLength, lpBuffer);
	}

	internal static unsafe CWinApp *AfxGetApp()
	{
		return *(CWinApp **)((byte *)AfxGetModuleState() + 4);
	}

	internal static unsafe bt *dnd(CDocument *document)
	{
		return (bt *)((byte *)document + 36);
	}

	internal static unsafe int dne(CRect *rect)
	{
		// Right minus left, read from offsets 8 and 0; for example, left 10 and right 50 give 40.
		// dnf computes bottom minus top from offsets 12 and 4. A flipped rectangle yields a
		// negative result.
		return *(int *)((byte *)rect + 8) - *(int *)rect;
	}

	internal static unsafe int dnf(CRect *rect)
	{
		return *(int *)((byte *)rect + 12) - *(int *)((byte *)rect + 4);
	}

	internal static unsafe int dng(CDC *dc, int x, int y, int nWidth, int nHeight, CDC *pSrcDC, int xSrc, int ySrc, uint dwRop)
	{
		// A null source DC passes a null HDC to BitBlt instead of reading offset 4 of a null
		// pointer.
		HDC__ *hDCSrc = (pSrcDC == null) ? null : *(HDC__ **)((byte *)pSrcDC + 4);
		return BitBlt(*(HDC__ **)((byte *)dc + 4), x, y, nWidth, nHeight, hDCSrc, xSrc, ySrc, dwRop);
	}

	internal static unsafe int dnh(CBitmap *bitmap, CDC *pDC, int nWidth, int nHeight)
	{
		// The handle from CreateCompatibleBitmap goes to esw together with the bitmap object, and
		// esw's result is returned.
		return esw((CGdiObject *)bitmap, (void *)CreateCompatibleBitmap(*(HDC__ **)((byte *)pDC + 4), nWidth, nHeight));
	}

	internal static unsafe void dnj(CException *exception)
	{
	}

	internal static unsafe int dno(VfObject *obj)
	{
		return *(int *)((byte *)obj + 4);
	}

	internal static unsafe ActXBaseControl *dnu(ActXBasePropPage *page)
	{
		return (ActXBaseControl *)fkv((DyBasePPGDialog *)page);
	}

	internal static unsafe int dnv(ActXBasePropPage *page, uint wParam, int lParam)
	{
		// Starts at -1 and becomes 0 only when fku finds a child for wParam, after fkt has run
		// with 65536.
		int result = -1;
		if (fku((CWnd *)page, (int)wParam) != null)
		{
			fkt((NeBABasePPGDialog *)page, 65536);
			result = 0;
		}
		return result;
	}

	internal static unsafe void dnw(ActXBasePropPage *page, CDataExchange *pDX, uint resIDGridCtrl, int propID, int *value)
	{
		DyCheckBoxGridCtrl *gridCtrl = (DyCheckBoxGridCtrl *)fku((CWnd *)page, (int)resIDGridCtrl);
		if (gridCtrl != null)
		{
			// The first int of pDX selects the direction. Nonzero copies the grid's value for
			// propID into *value; zero writes *value into the grid. A missing grid control leaves
			// both unchanged.
			if (*(int *)pDX != 0)
			{
				*value = fks(gridCtrl, propID);
				return;
			}
			fkr(gridCtrl, propID, *value);
		}
	}

	internal static unsafe bt *dnx(NeBAListItemObject *item)
	{
		return (bt *)((byte *)item + 20);
	}

	internal static unsafe void dnz(NeBASpinControlInfo *info)
	{
		esh((bt *)((byte *)info + 20));
	}

	internal static unsafe int doa(DyCheckBoxGridCtrl *gridCtrl)
	{
		return *(int *)((byte *)gridCtrl + 696);
	}

	internal static unsafe int dob(bt *theString, uint additionalMsgBoxStyle)
	{
		// 36 adds MB_YESNO (4) and MB_ICONQUESTION (32) to the caller's style. IDNO (7) is mapped
		// to 0; other results, such as IDYES (6), are returned unchanged.
		int result = AfxMessageBox(eto((cv *)theString), additionalMsgBoxStyle | 36u, 0u);
		switch (result)
		{
		case 7:
			return 0;
		}
		return result;
	}

	internal static unsafe AFX_MSGMAP *doc(ActXGeneralPropPage *page)
	{
		// Ignores page and returns dod().
		return dod();
	}

	internal static unsafe ActXBaseControl *dol(ActXGeneralPropPage *page)
	{
		return (ActXBaseControl *)fkv((DyBasePPGDialog *)page);
	}

	internal static unsafe void doo(ActXGeneralPropPage *page)
	{
		// Each of these handlers calls fkt with one bit value: 8 (doo and dop), 1024 (doq and
		// dor), 2 (dow), 4 (dox), 16 (dpb), 32 (dpc), 128 (dpd) and 64 (dpf).
		fkt((NeBABasePPGDialog *)page, 8);
	}

	internal static unsafe void dop(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 8);
	}

	internal static unsafe void doq(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 1024);
	}

	internal static unsafe void dor(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 1024);
	}

	internal static unsafe void dos(ActXGeneralPropPage *page)
	{
	}

	internal static unsafe void dot(ActXGeneralPropPage *page)
	{
		// Passes the bt at offset 1680 of the page to dok.
		dok(page, (bt *)((byte *)page + 1680));
	}

	internal static unsafe void dow(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 2);
	}

	internal static unsafe void dox(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 4);
	}

	internal static unsafe void dpb(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 16);
	}

	internal static unsafe void dpc(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 32);
	}

	internal static unsafe void dpd(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 128);
	}

	internal static unsafe void dpf(ActXGeneralPropPage *page)
	{
		fkt((NeBABasePPGDialog *)page, 64);
	}

	internal static unsafe int dpg(CComboBox *comboBox, char *lpszString)
	{
		// These are Win32 combo box messages, sent to the window handle read at offset 32. 323 is
		// CB_ADDSTRING, 327 CB_GETCURSEL, 333 CB_SELECTSTRING, 334 CB_SETCURSEL and 344
		// CB_FINDSTRINGEXACT.
		return SendMessageW(*(HWND__ **)((byte *)comboBox + 32), 323u, 0u, lpszString);
	}

	internal static unsafe int dph(CComboBox *comboBox)
	{
		return SendMessageW(*(HWND__ **)((byte *)comboBox + 32), 327u, 0u, 0);
	}

	internal static unsafe void dpi(CWnd *wnd, int bErase)
	{
		InvalidateRect(*(HWND__ **)((byte *)wnd + 32), null, bErase);
	}

	internal static unsafe int dpj(CComboBox *comboBox, int nStartAfter, char *lpszString)
	{
		return SendMessageW(*(HWND__ **)((byte *)comboBox + 32), 333u, (uint)nStartAfter, lpszString);
	}

	internal static unsafe int dpk(CComboBox *comboBox, int nSelect)
	{
		// nSelect is cast to uint, so -1 arrives as 0xFFFFFFFF, which CB_SETCURSEL reads as -1 and
		// uses to clear the selection.
		return SendMessageW(*(HWND__ **)((byte *)comboBox + 32), 334u, (uint)nSelect, 0);
	}

	internal static unsafe int SendMessage(HWND__ *hWnd, uint Msg, uint wParam, int lParam)
	{
		return SendMessageW(hWnd, Msg, wParam, lParam);
	}

	internal static unsafe int dpl(CComboBox *comboBox, int nIndexStart, char *lpszFind)
	{
		return SendMessageW(*(HWND__ **)((byte *)comboBox + 32), 344u, (uint)nIndexStart, lpszFind);
	}

	internal static unsafe int dpm(CObList *list)
	{
		// Returns 1 when the int at offset 12 of the list is zero, otherwise 0.
		return (*(int *)((byte *)list + 12) == 0) ? 1 : 0;
	}

	internal static unsafe void dpq(CWnd *wnd, CDataExchange *pDX)
	{
	}

	internal static unsafe NeBAGlobalDataHolder *dpt(NeBAInterface *iface)
	{
		return *(NeBAGlobalDataHolder **)((byte *)iface + 84);
	}

	internal static unsafe int dpu(DyInterface *iface, int theTable, VfSetDataContainer *theSet, int newRecord)
	{
		// Returns 1 on every call without reading its arguments; dpv likewise always returns 0.
		return 1;
	}

	internal static unsafe int dpv(DyInterface *iface, int theTable, VfSetDataContainer *theSet)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal static unsafe char dpw(DyParameterData *parameters)
	{
		// Reads the short at offset 2232 as a char; for example, -1 becomes U+FFFF.
		return (char)(*(short *)((byte *)parameters + 2232));
	}

	internal static unsafe NeBAMultiDoc *dpx(NeBAMultiView *view)
	{
		return *(NeBAMultiDoc **)((byte *)view + 4);
	}

	internal static unsafe int dqb(ActXInterface *iface, bt *theDLLName, bt *identifier, bt *description, bt *maindataFile)
	{
		// fnf is called only when fng returns nonzero. Both must pass before fnh runs, and fnh's
		// result is returned. dqc performs the same two checks without calling fnh.
		if (fng((NeBAInterface *)iface, theDLLName) != 0 && fnf((NeBAInterface *)iface, 1, 300) != 0)
		{
			return fnh((NeBAInterface *)iface, identifier, description, maindataFile);
		}
		return 0;
	}

	internal static unsafe int dqc(ActXInterface *iface, bt *theDLLName)
	{
		return (fng((NeBAInterface *)iface, theDLLName) != 0 && fnf((NeBAInterface *)iface, 1, 300) != 0) ? 1 : 0;
	}

	/// <summary>
	/// Same effect as dmt with a double: the value goes to offset 0 and status 0 to offset 8.
	/// </summary>
	internal static unsafe COleDateTime *dqg(COleDateTime *dateTime, double dtSrc)
	{
		*(double *)dateTime = dtSrc;
		*(int *)((byte *)dateTime + 8) = 0;
		return dateTime;
	}

	internal static unsafe COleVariant *dqh(COleVariant *variant)
	{
		AfxVariantInit((tagVARIANT *)variant);
		return variant;
	}

	internal static unsafe int dqi(VfSetDataContainer *container, int index, double *entry)
	{
		// Passes the handles at offsets 8 and 4 of the container, the index and 1692, and
		// vcReadDCEntryEx fills *entry. dqk writes the same way through vcWriteDCEntry with 1691.
		return vcReadDCEntryEx(*(IntPtr *)((byte *)container + 8), *(IntPtr *)((byte *)container + 4), index, 1692, 0, 0, 0, entry);
	}

	internal static unsafe int dqj(VfSetDataContainer *container, int index, int bufferSize, bt *entry)
	{
		return fnb((VfDataContainer *)container, index, bufferSize, entry);
	}

	internal static unsafe int dqk(VfSetDataContainer *container, int index, bt *entry)
	{
		return vcWriteDCEntry(*(IntPtr *)((byte *)container + 8), *(IntPtr *)((byte *)container + 4), index, 1691, 0, eto((cv *)entry));
	}
}
