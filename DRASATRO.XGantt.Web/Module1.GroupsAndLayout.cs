/*
 * Static helpers reach into native objects by raw byte offsets. They cover plain field getters and
 * setters, bounds-checked element lookups that throw through AfxThrowInvalidArgException, and
 * wrappers that pass fixed attribute ids to the shared GetIntAttribute, GetBoolAttribute,
 * GetMeasureAttribute and SetBoolAttribute routines. Three wrapper groups (wm, wv, wy) keep a
 * GCHandle in the first int of a native slot, so native code can refer to a managed layout,
 * interval or layer object; a handle must be allocated before its target is set or read, and freed
 * at the end. Two property-page exchange routines bind dialog controls and move option flags
 * between page fields and a VcGantt found through a handle stored at offset 232, with the
 * direction taken from the CDataExchange save flag. Message and command handlers pass bit values
 * to fkt, and the bar-group-level setters can report whether a value changed before they write it.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using DRASATRO.XGantt.Web;

internal class Module1
{
	/// <summary>
	/// Reinterprets the group iterator as its base iterator type and lets edz produce the group
	/// pointer.
	/// </summary>
	internal static unsafe DyBarGroup* eeh(DyBarGroup.GroupListIterator* a)
	{
		return edz((DyBarGroup.GroupListIteratorBase*)a);
	}

	/// <summary>
	/// Reads one of two int fields: a nonzero bGetArraySize selects the int at offset 28, and zero
	/// selects the int at offset 60.
	/// </summary>
	internal static unsafe int eej(DyBarGroup* a, int bGetArraySize)
	{
		int result;
		if (bGetArraySize != 0)
		{
			result = *(int*)((ulong)(nuint)a + (ulong)(nuint)28L);
		}
		else
		{
			result = *(int*)((ulong)(nuint)a + (ulong)(nuint)60L);
		}
		return result;
	}

	/// <summary>
	/// Treats the int at offset 8 as a position: zero or any value above it gives true, and a
	/// negative value such as -1 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool eeu(DyGroupHandler.IteratorBase* a)
	{
		int result;
		if (*(int*)((ulong)(nuint)a + (ulong)(nuint)8L) < 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Forwards to fyz after viewing the typed map as a CMapStringToPtr and the group out-parameter
	/// as void**, so the stored pointers come back typed as groups.
	/// </summary>
	internal static unsafe void eex(cz* a, __POSITION** rPosition, ATL.bt* rKey, DyBarGroup** rValue)
	{
		fyz((CMapStringToPtr*)a, rPosition, rKey, (void**)rValue);
	}

	/// <summary>
	/// Returns the element count that eez checks indexes against.
	/// </summary>
	internal static unsafe int eey(dr* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)8L);
	}

	/// <summary>
	/// The element base pointer is the int at offset 4, and elements are 8 bytes apart. With a
	/// count of 5 at offset 8, index 3 yields base + 24, while index 5 or -1 goes to
	/// AfxThrowInvalidArgException; the null return is reached only if that call comes back.
	/// </summary>
	internal static unsafe std.ds* eez(dr* a, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((ulong)(nuint)a + (ulong)(nuint)8L))
		{
			return (std.ds*)(nIndex * 8 + *(int*)((ulong)(nuint)a + (ulong)(nuint)4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Returns the count that efb, efc and efd check indexes against.
	/// </summary>
	internal static unsafe int efa(dv* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)8L);
	}

	/// <summary>
	/// Same lookup as eez but with a 4-byte stride for pointer elements, so index 2 gives base + 8.
	/// The efc and efd methods below repeat this body exactly.
	/// </summary>
	internal static unsafe DyBarGroup** efb(dv* a, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((ulong)(nuint)a + (ulong)(nuint)8L))
		{
			return (DyBarGroup**)(nIndex * 4 + *(int*)((ulong)(nuint)a + (ulong)(nuint)4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe DyBarGroup** efc(dv* a, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((ulong)(nuint)a + (ulong)(nuint)8L))
		{
			return (DyBarGroup**)(nIndex * 4 + *(int*)((ulong)(nuint)a + (ulong)(nuint)4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe DyBarGroup** efd(dv* a, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((ulong)(nuint)a + (ulong)(nuint)8L))
		{
			return (DyBarGroup**)(nIndex * 4 + *(int*)((ulong)(nuint)a + (ulong)(nuint)4L));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Returns the entry count at offset 12, the same field eff tests.
	/// </summary>
	internal static unsafe int efe(CMapStringToPtr* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)12L);
	}

	/// <summary>
	/// Mirrors the MFC map start position: an empty map (count 0) gives a null position, and
	/// otherwise the result is ~0, the all-ones marker that stands before the first entry.
	/// </summary>
	internal static unsafe __POSITION* eff(CMapStringToPtr* a)
	{
		int num = 0;
		if (*(int*)((ulong)(nuint)a + (ulong)(nuint)12L) != 0)
		{
			num = ~num;
		}
		return (__POSITION*)num;
	}

	/// <summary>
	/// Allocates an empty GCHandle and stores its value in the first int of the slot. It must run
	/// before efl or efm use the slot, and efk later frees the handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe wm* efj(wm* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)intPtr.ToPointer();
		return a;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so efj has to run again before the slot is reused.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void efk(wm* a)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		gCHandle.Free();
		*(int*)a = 0;
	}

	/// <summary>
	/// Replaces the handle's target in place; the handle value in the slot stays the same.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe wm* efl(wm* a, NeAutoHierarchyLevelLayout t)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		gCHandle.Target = t;
		return a;
	}

	/// <summary>
	/// Casts the handle target back to the layout type; until efl has set a target the target is
	/// null, so the result is null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe NeAutoHierarchyLevelLayout efm(wm* a)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		return (NeAutoHierarchyLevelLayout)gCHandle.Target;
	}

	/// <summary>
	/// Normalizes the int at offset 700 to 0 or 1, so a stored 5 returns 1.
	/// </summary>
	internal static unsafe int efn(DyHistogram* a)
	{
		int result;
		if (*(int*)((ulong)(nuint)a + (ulong)(nuint)700L) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Each attribute accessor from here on differs from its neighbours only in the fixed id and
	/// the extra value it passes to the shared attribute routine.
	/// </summary>
	internal static unsafe int efo(DyHistogram* a)
	{
		return GetIntAttribute(a, 2, 0);
	}

	internal static unsafe int efp(DyHistogram* a)
	{
		return GetIntAttribute(a, 3, 10);
	}

	/// <summary>
	/// Reads the flag that efs writes.
	/// </summary>
	internal static unsafe int efr(DyLayoutAttributesData* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)116L);
	}

	/// <summary>
	/// Every setter for this data, as here, also writes 1 to the int at offset 8. The getters leave
	/// that int alone, so it records that something was set.
	/// </summary>
	internal static unsafe void efs(DyLayoutAttributesData* a, int flag)
	{
		*(int*)((ulong)(nuint)a + (ulong)(nuint)116L) = flag;
		*(int*)((ulong)(nuint)a + (ulong)(nuint)8L) = 1;
	}

	/// <summary>
	/// The string slot is at a + 120 + which*4, so which = 1 addresses offset 124. A which of 4
	/// would land on offset 136, the field efw writes, so only 0 to 3 stay clear of it.
	/// </summary>
	internal static unsafe void efu(DyLayoutAttributesData* a, int which, ATL.bt* outputFormat)
	{
		etm((ATL.bt*)((ulong)(which << 2) + (ulong)(nuint)a + (ulong)(nuint)120L), outputFormat);
		*(int*)((ulong)(nuint)a + (ulong)(nuint)8L) = 1;
	}

	internal static unsafe void efw(DyLayoutAttributesData* a, ATL.bt* referenceDate)
	{
		etm((ATL.bt*)((ulong)(nuint)a + (ulong)(nuint)136L), referenceDate);
		*(int*)((ulong)(nuint)a + (ulong)(nuint)8L) = 1;
	}

	/// <summary>
	/// Reads the flag that efy writes; efy also sets the marker at offset 8.
	/// </summary>
	internal static unsafe int efx(DyLayoutAttributesData* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)140L);
	}

	internal static unsafe void efy(DyLayoutAttributesData* a, int flag)
	{
		*(int*)((ulong)(nuint)a + (ulong)(nuint)140L) = flag;
		*(int*)((ulong)(nuint)a + (ulong)(nuint)8L) = 1;
	}

	/// <summary>
	/// Reads a pointer kept as an int at offset 696. ega reads the same offset on its own type, and
	/// egb reads the int at offset 708.
	/// </summary>
	internal static unsafe DyIntervalHandler* efz(DyCalendarAndProfileBase* a)
	{
		return (DyIntervalHandler*)(*(int*)((ulong)(nuint)a + (ulong)(nuint)696L));
	}

	internal static unsafe VfInterval* ega(DyInterval* a)
	{
		return (VfInterval*)(*(int*)((ulong)(nuint)a + (ulong)(nuint)696L));
	}

	internal static unsafe DyCalendarAndProfileBase* egb(DyInterval* a)
	{
		return (DyCalendarAndProfileBase*)(*(int*)((ulong)(nuint)a + (ulong)(nuint)708L));
	}

	/// <summary>
	/// Same handle-slot scheme as efj to efm, here holding an interval object: egf allocates, egh
	/// sets, egi reads, and egg frees and zeroes.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe wv* egf(wv* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void egg(wv* a)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		gCHandle.Free();
		*(int*)a = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe wv* egh(wv* a, NeAutoInterval t)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		gCHandle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe NeAutoInterval egi(wv* a)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		return (NeAutoInterval)gCHandle.Target;
	}

	internal static unsafe int egk(DyLayerBase* a)
	{
		return GetIntAttribute(a, 7, -1);
	}

	internal static unsafe int egm(DyLayerBase* a)
	{
		return GetIntAttribute(a, 6, -1);
	}

	internal static unsafe int egp(DyLayerBase* a)
	{
		return GetIntAttribute(a, 31, 300);
	}

	internal static unsafe int egr(DyLayerBase* a)
	{
		return GetIntAttribute(a, 45, 0);
	}

	/// <summary>
	/// Passes the address of the string field at offset 104, together with the new value, to etm.
	/// egv does the same for offset 224.
	/// </summary>
	internal static unsafe void egs(DyLayerBase* a, ATL.bt* importFilename)
	{
		etm((ATL.bt*)((ulong)(nuint)a + (ulong)(nuint)104L), importFilename);
	}

	internal static unsafe void egv(DyLayerBase* a, ATL.bt* legendtext)
	{
		etm((ATL.bt*)((ulong)(nuint)a + (ulong)(nuint)224L), legendtext);
	}

	/// <summary>
	/// Hands gac both the layer and the address of its field at offset 92; ehh uses offset 96
	/// instead.
	/// </summary>
	internal static unsafe int egy(DyLayerBase* a)
	{
		return gac(a, (ATL.bt*)((ulong)(nuint)a + (ulong)(nuint)92L));
	}

	internal static unsafe int eha(DyLayerBase* a)
	{
		return GetMeasureAttribute(a, 14, 0);
	}

	/// <summary>
	/// Each set/get pair below uses one attribute id (16 here, then 41 and 42), so the getter reads
	/// the same id that the setter writes.
	/// </summary>
	internal static unsafe void ehb(DyLayerBase* a, int trueOrFalse)
	{
		SetBoolAttribute(a, 16, trueOrFalse, 0, -1);
	}

	internal static unsafe int ehc(DyLayerBase* a)
	{
		return GetBoolAttribute(a, 16, -1);
	}

	internal static unsafe int ehe(DyLayerBase* a)
	{
		return GetMeasureAttribute(a, 15, 2);
	}

	internal static unsafe int ehh(DyLayerBase* a)
	{
		return gac(a, (ATL.bt*)((ulong)(nuint)a + (ulong)(nuint)96L));
	}

	internal static unsafe int ehi(DyLayerBase* a)
	{
		return GetIntAttribute(a, 33, 1);
	}

	internal static unsafe int ehk(DyLayerBase* a)
	{
		return GetIntAttribute(a, 32, 0);
	}

	internal static unsafe void ehl(DyLayerBase* a, int trueOrFalse)
	{
		SetBoolAttribute(a, 41, trueOrFalse, 0, -1);
	}

	internal static unsafe int ehm(DyLayerBase* a)
	{
		return GetBoolAttribute(a, 41, -1);
	}

	internal static unsafe void ehn(DyLayerBase* a, int trueOrFalse)
	{
		SetBoolAttribute(a, 42, trueOrFalse, 0, -1);
	}

	internal static unsafe int eho(DyLayerBase* a)
	{
		return GetBoolAttribute(a, 42, -1);
	}

	/// <summary>
	/// Reads the appearance pointer kept as an int at offset 716.
	/// </summary>
	internal static unsafe DyAppearance* ehr(DyLayerBase* a)
	{
		return (DyAppearance*)(*(int*)((ulong)(nuint)a + (ulong)(nuint)716L));
	}

	/// <summary>
	/// Same handle-slot scheme again, here for a layer object: ehv allocates, ehx sets, ehy reads,
	/// and ehw frees.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe wy* ehv(wy* a)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)intPtr.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void ehw(wy* a)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		gCHandle.Free();
		*(int*)a = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe wy* ehx(wy* a, NeAutoLayer t)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		gCHandle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe NeAutoLayer ehy(wy* a)
	{
		GCHandle gCHandle = (GCHandle)(IntPtr)new IntPtr(*(int*)a);
		return (NeAutoLayer)gCHandle.Target;
	}

	internal static unsafe int ehz(DyParameterData* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)636L);
	}

	/// <summary>
	/// Ignores the page pointer and takes the message map from eib.
	/// </summary>
	internal static unsafe AFX_MSGMAP* eia(NeAutoLayoutPPG* a)
	{
		return eib();
	}

	/// <summary>
	/// Runs fmj first and fmi last around the exchange. Each control id is bound to the window
	/// object at the given offset before any values move.
	/// </summary>
	internal static unsafe void eif(NeAutoLayoutPPG* a, CDataExchange* pDX)
	{
		fmj(a, pDX);
		DDX_Control(pDX, 14235, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)2244L));
		DDX_Control(pDX, 14868, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)236L));
		DDX_Control(pDX, 13105, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)380L));
		DDX_Control(pDX, 13106, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)524L));
		DDX_Control(pDX, 13107, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)668L));
		DDX_Control(pDX, 13109, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)812L));
		DDX_Control(pDX, 13155, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)956L));
		DDX_Control(pDX, 13162, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1956L));
		DDX_Control(pDX, 13059, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)2072L));
		DDX_Control(pDX, 15053, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1244L));
		DDX_Control(pDX, 15052, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1600L));
		DDX_Control(pDX, 13040, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1100L));
		// The first int of a CDataExchange is the MFC save-and-validate flag. A value of 0 means
		// values go from the object to the controls; a nonzero value means they go from the
		// controls back to the object.
		if (*(int*)pDX == 0)
		{
			// When loading, eig runs before the first option is copied into the page.
			eig(a, 2);
			if (*(int*)pDX == 0)
			{
				nint num = (nint)(ulong)(nuint)a + 2200;
				int value;
				// The VcGantt is found through the GCHandle value stored at offset 232 of the
				// page, and a true option becomes 1 in the page field. For example,
				// NodesUseCalendars true puts 1 at offset 2200.
				if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)(ulong)(nuint)a + 232L))).Target).NodesUseCalendars)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				*(int*)num = value;
			}
		}
		// Each option goes through the same three steps in this order: copy into its page field on
		// load, let dnw exchange that field with entry 3 (rising to 11 for later options) of
		// control 14235, then write it back on save. The field must be filled before dnw runs when
		// loading, and it must be read after dnw when saving.
		NeAutoLayoutPPG* t = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2200L);
		dnw(a, pDX, 14235u, 3, (int*)t);
		if (*(int*)pDX != 0)
		{
			// Any nonzero field value counts as true when it is written back.
			bool nodesUseCalendars = *(int*)t != 0;
			NeAutoLayoutPPG* s = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)s)).Target).NodesUseCalendars = nodesUseCalendars;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num2 = (nint)(ulong)(nuint)a + 2204;
			int value2;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r)).Target).LayersWithNonWorkInterval)
			{
				value2 = 1;
			}
			else
			{
				value2 = 0;
			}
			*(int*)num2 = value2;
		}
		// The option fields follow in 4-byte steps from offset 2200 to offset 2232, paired with
		// entries 4 to 11 of the same control.
		NeAutoLayoutPPG* s2 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2204L);
		dnw(a, pDX, 14235u, 4, (int*)s2);
		if (*(int*)pDX != 0)
		{
			bool layersWithNonWorkInterval = *(int*)s2 != 0;
			NeAutoLayoutPPG* r2 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r2)).Target).LayersWithNonWorkInterval = layersWithNonWorkInterval;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r3 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num3 = (nint)(ulong)(nuint)a + 2208;
			int value3;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r3)).Target).SelectedNodesMovingTogether)
			{
				value3 = 1;
			}
			else
			{
				value3 = 0;
			}
			*(int*)num3 = value3;
		}
		NeAutoLayoutPPG* s3 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2208L);
		dnw(a, pDX, 14235u, 5, (int*)s3);
		if (*(int*)pDX != 0)
		{
			bool selectedNodesMovingTogether = *(int*)s3 != 0;
			NeAutoLayoutPPG* r4 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r4)).Target).SelectedNodesMovingTogether = selectedNodesMovingTogether;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r5 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num4 = (nint)(ulong)(nuint)a + 2212;
			int value4;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r5)).Target).AllLayersMovingTogether)
			{
				value4 = 1;
			}
			else
			{
				value4 = 0;
			}
			*(int*)num4 = value4;
		}
		NeAutoLayoutPPG* s4 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2212L);
		dnw(a, pDX, 14235u, 6, (int*)s4);
		if (*(int*)pDX != 0)
		{
			bool allLayersMovingTogether = *(int*)s4 != 0;
			NeAutoLayoutPPG* r6 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r6)).Target).AllLayersMovingTogether = allLayersMovingTogether;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r7 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num5 = (nint)(ulong)(nuint)a + 2216;
			int value5;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r7)).Target).AllLayersMovingTogetherAlways)
			{
				value5 = 1;
			}
			else
			{
				value5 = 0;
			}
			*(int*)num5 = value5;
		}
		NeAutoLayoutPPG* s5 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2216L);
		dnw(a, pDX, 14235u, 7, (int*)s5);
		if (*(int*)pDX != 0)
		{
			bool allLayersMovingTogetherAlways = *(int*)s5 != 0;
			NeAutoLayoutPPG* r8 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r8)).Target).AllLayersMovingTogetherAlways = allLayersMovingTogetherAlways;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r9 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num6 = (nint)(ulong)(nuint)a + 2220;
			int value6;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r9)).Target).VerticalNodeMovementAllowed)
			{
				value6 = 1;
			}
			else
			{
				value6 = 0;
			}
			*(int*)num6 = value6;
		}
		NeAutoLayoutPPG* s6 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2220L);
		dnw(a, pDX, 14235u, 8, (int*)s6);
		if (*(int*)pDX != 0)
		{
			bool verticalNodeMovementAllowed = *(int*)s6 != 0;
			NeAutoLayoutPPG* r10 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r10)).Target).VerticalNodeMovementAllowed = verticalNodeMovementAllowed;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r11 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num7 = (nint)(ulong)(nuint)a + 2224;
			int value7;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r11)).Target).VerticalNodeMovementViaTableAllowed)
			{
				value7 = 1;
			}
			else
			{
				value7 = 0;
			}
			*(int*)num7 = value7;
		}
		NeAutoLayoutPPG* s7 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2224L);
		dnw(a, pDX, 14235u, 9, (int*)s7);
		if (*(int*)pDX != 0)
		{
			bool verticalNodeMovementViaTableAllowed = *(int*)s7 != 0;
			NeAutoLayoutPPG* r12 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r12)).Target).VerticalNodeMovementViaTableAllowed = verticalNodeMovementViaTableAllowed;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r13 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num8 = (nint)(ulong)(nuint)a + 2228;
			int value8;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r13)).Target).MovingLayersAsNodeWithShiftKeyAllowed)
			{
				value8 = 1;
			}
			else
			{
				value8 = 0;
			}
			*(int*)num8 = value8;
		}
		NeAutoLayoutPPG* s8 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2228L);
		dnw(a, pDX, 14235u, 10, (int*)s8);
		if (*(int*)pDX != 0)
		{
			bool movingLayersAsNodeWithShiftKeyAllowed = *(int*)s8 != 0;
			NeAutoLayoutPPG* r14 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r14)).Target).MovingLayersAsNodeWithShiftKeyAllowed = movingLayersAsNodeWithShiftKeyAllowed;
		}
		if (*(int*)pDX == 0)
		{
			NeAutoLayoutPPG* r15 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			nint num9 = (nint)(ulong)(nuint)a + 2232;
			int value9;
			if (((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r15)).Target).UseSnapTargetsInInteractions)
			{
				value9 = 1;
			}
			else
			{
				value9 = 0;
			}
			*(int*)num9 = value9;
		}
		NeAutoLayoutPPG* s9 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 2232L);
		dnw(a, pDX, 14235u, 11, (int*)s9);
		if (*(int*)pDX != 0)
		{
			bool useSnapTargetsInInteractions = *(int*)s9 != 0;
			NeAutoLayoutPPG* r16 = (NeAutoLayoutPPG*)((nint)(ulong)(nuint)a + 232L);
			((VcGantt)GCHandle.FromIntPtr(new IntPtr(*(int*)r16)).Target).UseSnapTargetsInInteractions = useSnapTargetsInInteractions;
			// eip runs only on save, after the last option has been written to the VcGantt.
			if (*(int*)pDX != 0)
			{
				eip(a, pDX);
			}
		}
		fmi(a, pDX);
	}

	/// <summary>
	/// Sets bit 1 through fkt, then runs eih.
	/// </summary>
	internal static unsafe void eii(NeAutoLayoutPPG* a)
	{
		fkt(a, 1);
		eih(a);
	}

	internal static unsafe void eij(NeAutoLayoutPPG* a)
	{
		fkt(a, 32);
	}

	internal static unsafe void eik(NeAutoLayoutPPG* a)
	{
		fkt(a, 1);
	}

	internal static unsafe void eil(NeAutoLayoutPPG* a)
	{
		fkt(a, 2);
	}

	internal static unsafe void eim(NeAutoLayoutPPG* a)
	{
		fkt(a, 4);
	}

	/// <summary>
	/// An lParam of 15052 sets bit 8, and 15053 sets bit 16; these are two of the ids bound in eif.
	/// Any other value changes nothing, and the result is always 0.
	/// </summary>
	internal static unsafe int ein(NeAutoLayoutPPG* a, uint wParam, int lParam)
	{
		if (lParam != 15052)
		{
			if (lParam == 15053)
			{
				fkt(a, 16);
			}
		}
		else
		{
			fkt(a, 8);
		}
		return 0;
	}

	/// <summary>
	/// Reads the link appearance handler pointer kept as an int at offset 228.
	/// </summary>
	internal static unsafe DyLinkAppearanceHandler* eir(DyChart* a)
	{
		return (DyLinkAppearanceHandler*)(*(int*)((ulong)(nuint)a + (ulong)(nuint)228L));
	}

	/// <summary>
	/// Stores the format pointer at offset 692. A null format also zeroes the int at offset 700,
	/// while a non-null format leaves that int as it was.
	/// </summary>
	internal static unsafe void eis(DyLinkAppearance* a, DyFormat* dyFormat)
	{
		*(int*)((ulong)(nuint)a + (ulong)(nuint)692L) = (int)dyFormat;
		if (dyFormat == null)
		{
			*(int*)((ulong)(nuint)a + (ulong)(nuint)700L) = 0;
		}
	}

	internal static unsafe void eiu(DyLink* a, ATL.bt* updateBehaviorName)
	{
		etm((ATL.bt*)((ulong)(nuint)a + (ulong)(nuint)68L), updateBehaviorName);
	}

	internal static unsafe int eiw(NeBAGridCtrl* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)116L);
	}

	/// <summary>
	/// Ignores the page pointer and takes the message map from eiy.
	/// </summary>
	internal static unsafe AFX_MSGMAP* eix(NeAutoLinkPPG* a)
	{
		return eiy();
	}

	/// <summary>
	/// After the controls are bound, the save flag picks one path: loading calls ejd with 1, and
	/// saving hands the exchange to eje.
	/// </summary>
	internal static unsafe void ejc(NeAutoLinkPPG* a, CDataExchange* pDX)
	{
		fmj(a, pDX);
		DDX_Control(pDX, 14869, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1196L));
		DDX_Control(pDX, 13126, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)2204L));
		DDX_Control(pDX, 14171, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1080L));
		DDX_Control(pDX, 13182, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1340L));
		DDX_Control(pDX, 13183, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1484L));
		DDX_Control(pDX, 13184, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1628L));
		DDX_Control(pDX, 13185, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1772L));
		DDX_Control(pDX, 13186, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)1916L));
		DDX_Control(pDX, 13187, (CWnd*)((ulong)(nuint)a + (ulong)(nuint)2060L));
		if (*(int*)pDX == 0)
		{
			ejd(a, 1);
		}
		else
		{
			eje(a, pDX);
		}
		fmi(a, pDX);
	}

	internal static unsafe void ejf(NeAutoLinkPPG* a)
	{
		fkt(a, 32);
	}

	internal static unsafe void ejg(NeAutoLinkPPG* a)
	{
		fkt(a, 64);
	}

	/// <summary>
	/// Sets bits 512, 8, 16, 32 and 4 one at a time before ejh runs.
	/// </summary>
	internal static unsafe void eji(NeAutoLinkPPG* a)
	{
		fkt(a, 512);
		fkt(a, 8);
		fkt(a, 16);
		fkt(a, 32);
		fkt(a, 4);
		ejh(a);
	}

	internal static unsafe void ejj(NeAutoLinkPPG* a)
	{
		fkt(a, 8);
	}

	internal static unsafe void ejk(NeAutoLinkPPG* a)
	{
		fkt(a, 16);
	}

	/// <summary>
	/// Sets bit 256 and returns 0, the same as ejr does.
	/// </summary>
	internal static unsafe int ejl(NeAutoLinkPPG* a, uint wParam, int lParam)
	{
		fkt(a, 256);
		return 0;
	}

	internal static unsafe void ejo(NeAutoLinkPPG* a)
	{
		gbr(a);
	}

	internal static unsafe int ejr(NeAutoLinkPPG* a, uint wParam, int lParam)
	{
		fkt(a, 256);
		return 0;
	}

	internal static unsafe int ejt(NeBAListItemObject* a)
	{
		return *(int*)((ulong)(nuint)a + (ulong)(nuint)44L);
	}

	/// <summary>
	/// The dirty check compares against the current value before it is overwritten, so it has to
	/// come before SetBoolAttribute. Passes in an equal value record dirty info 0. Returns the value that was in
	/// place before the change.
	/// </summary>
	internal static unsafe int eju(DyBarGroupLevelInfo* a, int bNewValue, int setDirtyFlag)
	{
		bool flag = setDirtyFlag != 0;
		if (flag)
		{
			int value;
			if (gcx(a) == bNewValue)
			{
				value = 0;
			}
			else
			{
				value = 1;
			}
			int dirtyInfo = value;
			fbd(a, 1, dirtyInfo);
		}
		int result = GetBoolAttribute(a, 14, -1);
		SetBoolAttribute(a, 14, bNewValue, 0, -1);
		return result;
	}

	internal static unsafe int ejv(DyBarGroupLevelInfo* a)
	{
		return GetBoolAttribute(a, 18, -1);
	}

	/// <summary>
	/// The dirty check reads the current value before the write. With 1 stored and b = 1, fbd gets
	/// 0; with b = 0, it gets 1. Without setDirtyFlag, fbd is not called. ejy and ekd follow the
	/// same pattern for ids 19 and 20.
	/// </summary>
	internal static unsafe void ejw(DyBarGroupLevelInfo* a, int b, int setDirtyFlag)
	{
		bool flag = setDirtyFlag != 0;
		if (flag)
		{
			int value;
			if (GetBoolAttribute(a, 18, -1) == b)
			{
				value = 0;
			}
			else
			{
				value = 1;
			}
			int dirtyInfo = value;
			fbd(a, 1, dirtyInfo);
		}
		SetBoolAttribute(a, 18, b, 0, -1);
	}

	internal static unsafe int ejx(DyBarGroupLevelInfo* a)
	{
		return GetBoolAttribute(a, 19, -1);
	}

	internal static unsafe void ejy(DyBarGroupLevelInfo* a, int b, int setDirtyFlag)
	{
		bool flag = setDirtyFlag != 0;
		if (flag)
		{
			int value;
			if (GetBoolAttribute(a, 19, -1) == b)
			{
				value = 0;
			}
			else
			{
				value = 1;
			}
			int dirtyInfo = value;
			fbd(a, 1, dirtyInfo);
		}
		SetBoolAttribute(a, 19, b, 0, -1);
	}

	/// <summary>
	/// Inverts attribute 8: a value of 0 gives 1, and any nonzero value gives 0. ekj reads the same
	/// attribute but normalizes it the other way.
	/// </summary>
	internal static unsafe int ejz(DyBarGroupLevelInfo* a)
	{
		int result;
		if (GetBoolAttribute(a, 8, -1) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal static unsafe int eka(DyBarGroupLevelInfo* a)
	{
		return GetBoolAttribute(a, 9, -1);
	}

	internal static unsafe int ekb(DyBarGroupLevelInfo* a)
	{
		return GetBoolAttribute(a, 10, -1);
	}

	internal static unsafe void ekd(DyBarGroupLevelInfo* a, int flag, int bSetDirty)
	{
		bool flag2 = bSetDirty != 0;
		if (flag2)
		{
			int value;
			if (GetBoolAttribute(a, 20, -1) == flag)
			{
				value = 0;
			}
			else
			{
				value = 1;
			}
			int dirtyInfo = value;
			fbd(a, 1, dirtyInfo);
		}
		SetBoolAttribute(a, 20, flag, 0, -1);
	}

	internal static unsafe int eke(DyBarGroupLevelInfo* a)
	{
		return GetBoolAttribute(a, 20, -1);
	}

	/// <summary>
	/// Unlike the setters above, this writes attribute 11 without a dirty check.
	/// </summary>
	internal static unsafe void ekf(DyBarGroupLevelInfo* a, int b)
	{
		SetBoolAttribute(a, 11, b, 0, -1);
	}

	internal static unsafe int ekj(DyBarGroupLevelInfo* a)
	{
		int result;
		if (GetBoolAttribute(a, 8, -1) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static unsafe int ekp(DyBarGroupLevelInfo* a)
	{
		return GetMeasureAttribute(a, 23, 0);
	}

	internal static unsafe int ekq(DyBarGroupLevelInfo* a)
	{
		return GetIntAttribute(a, 15, -1);
	}

	/// <summary>
	/// The string slot is at a + 52 + gcv(type)*4, so a gcv result of 2 addresses offset 60.
	/// </summary>
	internal static unsafe void eks(DyBarGroupLevelInfo* a, int gridAndLineBaseType, ATL.bt* name)
	{
		etm((ATL.bt*)((gcv(gridAndLineBaseType) << 2) + (ulong)(nuint)a + (ulong)(nuint)52L), name);
	}

	/// <summary>
	/// LineAttributeId and GridAttributeId map the same type to different flag slots, so eku and ekw set separate flags.
	/// </summary>
	internal static unsafe void eku(DyBarGroupLevelInfo* a, int gridAndLineBaseType, int yesNo)
	{
		SetBoolAttribute(a, LineAttributeId(gridAndLineBaseType), yesNo, 0, -1);
	}

	/// <summary>
	/// Reads the line flag that eku writes; the grid flag that ekw sets goes under a different id.
	/// </summary>
	internal static unsafe int ekv(DyBarGroupLevelInfo* a, int gridAndLineBaseType)
	{
		return GetBoolAttribute(a, LineAttributeId(gridAndLineBaseType), -1);
	}

	internal static unsafe void ekw(DyBarGroupLevelInfo* a, int gridAndLineBaseType, int yesNo)
	{
		SetBoolAttribute(a, GridAttributeId(gridAndLineBaseType), yesNo, 0, -1);
	}
}
