/*
 * Gives managed code access to native chart, project, dialog, legend, font and flag objects by
 * reading and writing fields at fixed byte offsets from their base pointers. Attribute access is
 * passed on to GetIntAttribute, GetBoolAttribute, GetMeasureAttribute and SetBoolAttribute with a
 * fixed attribute index and default for each. Five groups of four methods manage a GCHandle kept
 * in a native slot: allocate an empty handle, set its target, read the target back as a typed
 * object, and free it and zero the slot. The slot must be allocated before it is set or read, and
 * must not be used after it is freed. The property-page exchange routine moves six values both
 * ways between dialog controls and a VcGantt reached through such a handle, and range-checks each
 * one.
 */
using ATL;
using DRASATRO.XGantt.Web;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Passes the ints at offsets 8 and 4 of the container, the entry index and the constant 1084
	/// to vcWriteDCEntry, with the entry converted by eto, and returns the call's result unchanged.
	/// </summary>
	internal static unsafe int dql(VfSetDataContainer* dataContainer, int index, bt* entry)
	{
		return vcWriteDCEntry(*(int*)((byte*)dataContainer + 8), *(int*)((byte*)dataContainer + 4), index, 1084, 0, eto((cv*)entry));
	}

	/// <summary>
	/// Uses the same two container ints as dql, but calls vcWriteDCEntryEx with the constant 1692
	/// so that a double can be written instead of converted text.
	/// </summary>
	internal static unsafe int dqm(VfSetDataContainer* dataContainer, int index, double entry)
	{
		return vcWriteDCEntryEx(*(int*)((byte*)dataContainer + 8), *(int*)((byte*)dataContainer + 4), index, 1692, 0, 0, entry);
	}

	/// <summary>
	/// Same as dql apart from the constant, which is 10 here; the two differ only in that argument.
	/// </summary>
	internal static unsafe int dqn(VfSetDataContainer* dataContainer, int index, bt* entry)
	{
		return vcWriteDCEntry(*(int*)((byte*)dataContainer + 8), *(int*)((byte*)dataContainer + 4), index, 10, 0, eto((cv*)entry));
	}

	internal static unsafe int dqo(DyMultiProject* project)
	{
		return *(int*)((byte*)project + 284);
	}

	internal static unsafe VfSetDataContainer* dqp(DyMultiProject* project)
	{
		return *(VfSetDataContainer**)((byte*)project + 436);
	}

	/// <summary>
	/// Writes the flag at offset 256 and returns nothing, unlike dqr and dqs, which hand back the
	/// value they replace.
	/// </summary>
	internal static unsafe void dqq(DyMultiProject* project, int isInterfaceOwner)
	{
		*(int*)((byte*)project + 256) = isInterfaceOwner;
	}

	/// <summary>
	/// Swaps the int at offset 164 and returns the old value, so a caller can restore it. For
	/// example, if the field holds 0, dqr(chart, 1) returns 0, and a later dqr(chart, 0) puts it
	/// back.
	/// </summary>
	internal static unsafe int dqr(DyChart* chart, int b)
	{
		int previous = *(int*)((byte*)chart + 164);
		*(int*)((byte*)chart + 164) = b;
		return previous;
	}

	/// <summary>
	/// Does the same swap as dqr, but on the int at offset 160.
	/// </summary>
	internal static unsafe int dqs(DyChart* chart, int b)
	{
		int previous = *(int*)((byte*)chart + 160);
		*(int*)((byte*)chart + 160) = b;
		return previous;
	}

	internal static unsafe int dqt(DyLogicModule* logicModule)
	{
		return *(int*)((byte*)logicModule + 1584);
	}

	/// <summary>
	/// Reinterprets the ActXProject pointer as a DyMultiProject, calls fot with 0, and casts the
	/// result to DyChart.
	/// </summary>
	internal static unsafe DyChart* dqu(ActXProject* project)
	{
		return (DyChart*)fot((DyMultiProject*)project, 0);
	}

	/// <summary>
	/// Sets the int at offset 80 and passes the string field at offset 92, together with
	/// textToShow, to etm. dqw and dqx write the neighbouring ints at 84 and 88.
	/// </summary>
	internal static unsafe void dqv(DyObjectContainerHandler* handler, int showIt, bt* textToShow)
	{
		*(int*)((byte*)handler + 80) = showIt;
		etm((bt*)((byte*)handler + 92), textToShow);
	}

	internal static unsafe void dqw(DyObjectContainerHandler* handler, int showIt)
	{
		*(int*)((byte*)handler + 84) = showIt;
	}

	internal static unsafe void dqx(DyObjectContainerHandler* handler, int showIt)
	{
		*(int*)((byte*)handler + 88) = showIt;
	}

	internal static unsafe int dqy(NeBAAboutData* aboutData)
	{
		return *(int*)((byte*)aboutData + 108);
	}

	/// <summary>
	/// Returns 1 only when fos gives a nonzero value and either the int at 148 or the int at 164
	/// equals 2. For example, with fos nonzero, 148 = 1 and 164 = 2, the result is 1; if fos gives
	/// 0, the result is 0 whatever the fields hold.
	/// </summary>
	internal static unsafe int dqz(NeBAAboutData* aboutData)
	{
		if (fos(aboutData) != 0)
		{
			if (*(int*)((byte*)aboutData + 148) == 2 || *(int*)((byte*)aboutData + 164) == 2)
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe CRuntimeClass* drb()
	{
		return foq();
	}

	/// <summary>
	/// Reads the int at offset 260 of the project and passes it first to fnp. The remaining
	/// arguments are reordered so that nodeStatus and value come before dyChart.
	/// </summary>
	internal static unsafe VfDCUser* drp(ActXProject* project, int tableIndex, DyChart* dyChart, int nodeStatus, tagVARIANT* value)
	{
		return fnp(*(int*)((byte*)project + 260), tableIndex, nodeStatus, value, dyChart);
	}

	internal static unsafe void drt(VfObject* obj, VfObject* delegateObject)
	{
	}

	internal static unsafe void dru(VfObject* obj, VfObject* delegateObject, VfChart* chart, bt* fieldName, int type)
	{
	}

	internal static unsafe void drv(CDocument* document)
	{
	}

	internal static unsafe void drw(CDocument* document)
	{
	}

	internal static unsafe void drx(CDocument* document)
	{
	}

	internal static unsafe void dry(CDocument* document)
	{
	}

	internal static unsafe void drz(CDocument* document)
	{
	}

	internal static unsafe int dsa(CDocument* document)
	{
		return *(int*)((byte*)document + 72);
	}

	internal static unsafe void dsh(CDocument* document)
	{
	}

	internal static unsafe void* dsq(CDocument.CDocumentAdapter* adapter)
	{
		return *(void**)((byte*)adapter + 8);
	}

	/// <summary>
	/// Atomically increments the int at offset 4 with InterlockedIncrement and returns the
	/// incremented value.
	/// </summary>
	internal static unsafe int dsr(IDocument* document)
	{
		return InterlockedIncrement((int*)((byte*)document + 4));
	}

	/// <summary>
	/// The DyAttribute helpers take an attribute index and a default. For example, GetIntAttribute(viewData, 8,
	/// 100) reads attribute 8 with 100 as the fallback.
	/// </summary>
	internal static unsafe void dst(DyAdditionalViewData* viewData, int trueOrFalse)
	{
		// dst and dsu both use attribute index 1, so the value written here is the one dsu reads
		// back; -1 is passed as the last argument in both.
		SetBoolAttribute((DyAttribute*)viewData, 1, trueOrFalse, 0, -1);
	}

	internal static unsafe int dsu(DyAdditionalViewData* viewData)
	{
		return GetBoolAttribute((DyAttribute*)viewData, 1, -1);
	}

	internal static unsafe int dsw(DyAdditionalViewData* viewData)
	{
		// dsw and dte both fall back to 100 but read different indices, 8 and 7; dtg below falls
		// back to 6.
		return GetIntAttribute((DyAttribute*)viewData, 8, 100);
	}

	internal static unsafe int dsy(DyAdditionalViewData* viewData)
	{
		return GetIntAttribute((DyAttribute*)viewData, 5, -1);
	}

	internal static unsafe int dta(DyAdditionalViewData* viewData)
	{
		return GetIntAttribute((DyAttribute*)viewData, 6, -1);
	}

	internal static unsafe int dtb(DyAdditionalViewData* viewData)
	{
		return GetIntAttribute((DyAttribute*)viewData, 0, 1);
	}

	internal static unsafe int dtc(DyAdditionalViewData* viewData)
	{
		return GetBoolAttribute((DyAttribute*)viewData, 4, -1);
	}

	internal static unsafe int dte(DyAdditionalViewData* viewData)
	{
		return GetIntAttribute((DyAttribute*)viewData, 7, 100);
	}

	internal static unsafe int dtg(DyAdditionalViewData* viewData)
	{
		return GetIntAttribute((DyAttribute*)viewData, 2, 6);
	}

	internal static unsafe uint dti(DyAdditionalViewData* viewData)
	{
		// Passes the string field at offset 100 and 0u to fbk and returns its unsigned result.
		return fbk((bt*)((byte*)viewData + 100), 0u);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static tf* dtm(tf* handle)
	{
		// GCHandle.Alloc(null) creates a normal handle with no target. Its value is stored in the
		// slot so that dto can attach an object later; until then, dtp returns null.
		IntPtr p = (IntPtr)GCHandle.Alloc(null);
		*(void**)handle = p.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void dtn(tf* handle)
	{
		// Rebuilds the GCHandle from the 32-bit value in the slot, frees it, and zeroes the slot.
		// Converting a zero IntPtr back to a GCHandle throws, so the set and get methods must not
		// run on this slot afterwards.
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static tf* dto(tf* handle, NeAutoAdditionalView t)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		// Setting Target replaces the object the handle keeps reachable; the previous target is no
		// longer held through this handle.
		gcHandle.Target = t;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NeAutoAdditionalView dtp(tf* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		// The cast throws InvalidCastException if the target is some other type; an empty handle
		// yields null.
		return (NeAutoAdditionalView)gcHandle.Target;
	}

	/// <summary>
	/// Sets the four ints at offsets 0, 4, 8 and 12 to -1 and returns the same pointer, so it can
	/// initialise a structure in place and be used as an expression.
	/// </summary>
	internal static unsafe ElementReferencingStruct* dtq(ElementReferencingStruct* reference)
	{
		*(int*)reference = -1;
		*(int*)((byte*)reference + 4) = -1;
		*(int*)((byte*)reference + 8) = -1;
		*(int*)((byte*)reference + 12) = -1;
		return reference;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static th* dtu(th* handle)
	{
		// Follows the same allocate, free, set and get pattern as dtm to dtp, here typed to
		// NeAutoAttributeEx.
		IntPtr p = (IntPtr)GCHandle.Alloc(null);
		*(void**)handle = p.ToPointer();
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void dtv(th* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static th* dtw(th* handle, NeAutoAttributeEx t)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Target = t;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NeAutoAttributeEx dtx(th* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		return (NeAutoAttributeEx)gcHandle.Target;
	}

	internal static unsafe void dty(DyColorPicker* picker, bt* defaultText)
	{
		etm((bt*)((byte*)picker + 124), defaultText);
	}

	internal static unsafe short dtz(DyColorPicker* picker)
	{
		// Reads a 16-bit short at offset 304, not an int like most fields here.
		return *(short*)((byte*)picker + 304);
	}

	internal static unsafe DyHighlight* dua(DyPatternDialog* dialog)
	{
		return *(DyHighlight**)((byte*)dialog + 404);
	}

	internal static unsafe AFX_MSGMAP* duc(NeAutoBarLayoutPPG* page)
	{
		// Ignores the page and returns whatever dud returns.
		return dud();
	}

	/// <summary>
	/// Exchanges data only while the int at offset 220 is zero, and always clears that field on
	/// exit, so a nonzero value there skips exactly one exchange. In MFC the first int of
	/// CDataExchange is m_bSaveAndValidate: zero means loading values into the controls, and
	/// nonzero means saving them from the controls.
	/// </summary>
	internal static unsafe void duh(NeAutoBarLayoutPPG* page, CDataExchange* pDX)
	{
		if (*(int*)((byte*)page + 220) == 0)
		{
			fmj((DyBasePPGDialog*)page, pDX);
			// Binds nine control IDs to CWnd objects embedded in the page at the given offsets.
			// fmj runs before them.
			DDX_Control(pDX, 13174, (CWnd*)((byte*)page + 264L));
			DDX_Control(pDX, 13175, (CWnd*)((byte*)page + 380L));
			DDX_Control(pDX, 13178, (CWnd*)((byte*)page + 504L));
			DDX_Control(pDX, 13179, (CWnd*)((byte*)page + 860L));
			DDX_Control(pDX, 13180, (CWnd*)((byte*)page + 1216L));
			DDX_Control(pDX, 13181, (CWnd*)((byte*)page + 1572L));
			DDX_Control(pDX, 11036, (CWnd*)((byte*)page + 1928L));
			DDX_Control(pDX, 11037, (CWnd*)((byte*)page + 2044L));
			DDX_Control(pDX, 11038, (CWnd*)((byte*)page + 2160L));
			// When loading, dui(page, 2) runs before the first value. The direction is then tested
			// again before the gantt is read.
			if (*(int*)pDX == 0)
			{
				dui(page, 2);
				if (*(int*)pDX == 0)
				{
					// The VcGantt is reached by turning the int at offset 232 back into a
					// GCHandle. Its MinimumRowHeight is copied into the page field at 236 for
					// DDX_Text to display.
					GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
					*(int*)((byte*)page + 236L) = ((VcGantt)ganttHandle.Target).MinimumRowHeight;
				}
			}
			int* minimumRowHeight = (int*)((byte*)page + 236L);
			DDX_Text(pDX, 13163, minimumRowHeight);
			// When saving, DDX_Text has already parsed the control into the field at 236. The
			// gantt property is assigned here, before DDV_MinMaxLong checks the range.
			if (*(int*)pDX != 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				((VcGantt)ganttHandle.Target).MinimumRowHeight = *minimumRowHeight;
			}
			// MinimumRowHeight must lie between 2 and 32767. A failing DDV in MFC throws via Fail,
			// so the fields after it are not exchanged. For example, entering 1 stops at this
			// check.
			DDV_MinMaxLong(pDX, *minimumRowHeight, 2, 32767);
			if (*(int*)pDX == 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				*(int*)((byte*)page + 240L) = ((VcGantt)ganttHandle.Target).RowMargins;
			}
			int* rowMargins = (int*)((byte*)page + 240L);
			DDX_Text(pDX, 13164, rowMargins);
			if (*(int*)pDX != 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				((VcGantt)ganttHandle.Target).RowMargins = *rowMargins;
			}
			// RowMargins is accepted from 0 to 10000, and SubRowMargins below uses the same range.
			DDV_MinMaxLong(pDX, *rowMargins, 0, 10000);
			if (*(int*)pDX == 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				*(int*)((byte*)page + 244L) = ((VcGantt)ganttHandle.Target).SubRowMargins;
			}
			int* subRowMargins = (int*)((byte*)page + 244L);
			DDX_Text(pDX, 13188, subRowMargins);
			if (*(int*)pDX != 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				((VcGantt)ganttHandle.Target).SubRowMargins = *subRowMargins;
			}
			DDV_MinMaxLong(pDX, *subRowMargins, 0, 10000);
			if (*(int*)pDX == 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				*(int*)((byte*)page + 248L) = ((VcGantt)ganttHandle.Target).InitialRowCount;
			}
			int* initialRowCount = (int*)((byte*)page + 248L);
			DDX_Text(pDX, 13165, initialRowCount);
			if (*(int*)pDX != 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				((VcGantt)ganttHandle.Target).InitialRowCount = *initialRowCount;
			}
			// InitialRowCount is limited to 0 to 2000.
			DDV_MinMaxLong(pDX, *initialRowCount, 0, 2000);
			if (*(int*)pDX == 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				*(short*)((byte*)page + 252L) = ((VcGantt)ganttHandle.Target).LeftTableDiagramWidthRatio;
			}
			// Both ratio fields are shorts at offsets 252 and 254, so the short overload of
			// DDX_Text is used. The width ratio allows -1 to 100.
			short* widthRatio = (short*)((byte*)page + 252L);
			DDX_Text(pDX, 13007, widthRatio);
			if (*(int*)pDX != 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				((VcGantt)ganttHandle.Target).LeftTableDiagramWidthRatio = *widthRatio;
			}
			DDV_MinMaxLong(pDX, *widthRatio, -1, 100);
			if (*(int*)pDX == 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				*(short*)((byte*)page + 254L) = ((VcGantt)ganttHandle.Target).DiagramHistogramHeightRatio;
			}
			short* heightRatio = (short*)((byte*)page + 254L);
			DDX_Text(pDX, 13016, heightRatio);
			if (*(int*)pDX != 0)
			{
				GCHandle ganttHandle = (GCHandle)new IntPtr(*(int*)((byte*)page + 232L));
				((VcGantt)ganttHandle.Target).DiagramHistogramHeightRatio = *heightRatio;
			}
			// The height ratio allows -1 to 1000.
			DDV_MinMaxLong(pDX, *heightRatio, -1, 1000);
		}
		// After all six values, duj runs only when saving, while fmi runs in both directions; then
		// the skip field at 220 is reset.
		if (*(int*)((byte*)page + 220) == 0)
		{
			if (*(int*)pDX != 0)
			{
				duj(page, pDX);
			}
			fmi((DyBasePPGDialog*)page, pDX);
		}
		*(int*)((byte*)page + 220) = 0;
	}

	internal static unsafe void duk(NeAutoBarLayoutPPG* page)
	{
		// Each handler passes one bit value to fkt: 1, 2, 4, 8, 16, 32, 128, 256, 512 to 4096 via
		// duu, 8192, 32768 and 65536. Different handlers never share a bit.
		fkt((NeBABasePPGDialog*)page, 4);
	}

	internal static unsafe void dul(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 8);
	}

	internal static unsafe void dum(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 16);
	}

	internal static unsafe void dun(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 1);
	}

	internal static unsafe void duo(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 2);
	}

	/// <summary>
	/// Stores nID at offset 256 and then enables the controls listed in duy, unless nID is 14263,
	/// in which case it disables them. For example, nID 14263 gives enable 0. Finally it passes bit
	/// 32 to fkt.
	/// </summary>
	internal static unsafe void dur(NeAutoBarLayoutPPG* page, uint nID)
	{
		*(int*)((byte*)page + 256) = (int)nID;
		int enable;
		if (nID != 14263)
		{
			enable = 1;
		}
		else
		{
			enable = 0;
		}
		duy(page, enable);
		fkt((NeBABasePPGDialog*)page, 32);
	}

	internal static unsafe void dus(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 128);
	}

	internal static unsafe void dut(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 256);
	}

	/// <summary>
	/// wParam is ignored. lParam from 13178 to 13181 maps to bits 1024, 512, 2048 and 4096 in that
	/// order, so 13179 gives 512. Any other lParam does nothing, and the result is always 0.
	/// </summary>
	internal static unsafe int duu(NeAutoBarLayoutPPG* page, uint wParam, int lParam)
	{
		switch (lParam - 13178)
		{
		case 0:
			fkt((NeBABasePPGDialog*)page, 1024);
			break;
		case 1:
			fkt((NeBABasePPGDialog*)page, 512);
			break;
		case 2:
			fkt((NeBABasePPGDialog*)page, 2048);
			break;
		case 3:
			fkt((NeBABasePPGDialog*)page, 4096);
			break;
		}
		return 0;
	}

	internal static unsafe void duv(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 8192);
	}

	internal static unsafe void duw(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 32768);
	}

	internal static unsafe void dux(NeAutoBarLayoutPPG* page)
	{
		fkt((NeBABasePPGDialog*)page, 65536);
	}

	/// <summary>
	/// Applies the same enable value to six control IDs through fku and fqh. Three of them, 13174,
	/// 13175 and 11036, are also bound in duh.
	/// </summary>
	internal static unsafe void duy(NeAutoBarLayoutPPG* page, int enable)
	{
		fqh(fku((CWnd*)page, 13174), enable);
		fqh(fku((CWnd*)page, 13175), enable);
		fqh(fku((CWnd*)page, 14108), enable);
		fqh(fku((CWnd*)page, 14109), enable);
		fqh(fku((CWnd*)page, 14110), enable);
		fqh(fku((CWnd*)page, 11036), enable);
	}

	internal static unsafe int dva(CButton* button)
	{
		// Passes the int at offset 32 of the button as the window argument to SendMessageW with
		// message 240 and returns the result. dvb sends 241 with nCheck as wParam.
		return SendMessageW(*(int*)((byte*)button + 32), 240u, 0u, 0);
	}

	internal static unsafe void dvb(CButton* button, int nCheck)
	{
		SendMessageW(*(int*)((byte*)button + 32), 241u, (uint)nCheck, 0);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static tu* dvh(tu* handle)
	{
		// Follows the same handle pattern as dtm to dtp, here typed to NeAutoGroupLevelLayout.
		IntPtr p = (IntPtr)GCHandle.Alloc(null);
		*(void**)handle = p.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void dvi(tu* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static tu* dvj(tu* handle, NeAutoGroupLevelLayout t)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Target = t;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NeAutoGroupLevelLayout dvk(tu* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		return (NeAutoGroupLevelLayout)gcHandle.Target;
	}

	internal static unsafe int dvl(DyTextPlotData* data)
	{
		return *(int*)((byte*)data + 56);
	}

	internal static unsafe void dvq(NeAutoBorderAreaPPG* page)
	{
		frd((DyTextPlotDialog*)page);
	}

	internal static unsafe int dvs(NeAutoBorderAreaPPG* page, int callType)
	{
		// Calls fmh(page, 1) only when callType is 1. The remaining steps always run: fqz of the
		// int at 204 is stored at 584, fra is called, and 1 is returned.
		if (callType == 1)
		{
			fmh((DyBasePPGDialog*)page, 1);
		}
		*(int*)((byte*)page + 584) = fqz(*(int*)((byte*)page + 204));
		fra((DyTextPlotDialog*)page);
		return 1;
	}

	/// <summary>
	/// Fills the index at offset 0 and the font pointer at offset 4, then returns the same pointer
	/// so it can be used to initialise in place.
	/// </summary>
	internal static unsafe TextFontUserData* dvt(TextFontUserData* userData, uint theIndex, DyFontData* theFontData)
	{
		*(int*)userData = (int)theIndex;
		*(DyFontData**)((byte*)userData + 4) = theFontData;
		return userData;
	}

	internal static unsafe bt* dvu(NeBAFontData* fontData)
	{
		// Returns the address of the face-name field at offset 12, not a copy, so writes through
		// it change the font data. dvy writes the same field through etm.
		return (bt*)((byte*)fontData + 12);
	}

	/// <summary>
	/// Offset 20 is read by dvv and written by dvw; offset 16 is the point size, read by dvx and
	/// written by dvz.
	/// </summary>
	internal static unsafe int dvv(NeBAFontData* fontData)
	{
		return *(int*)((byte*)fontData + 20);
	}

	internal static unsafe void dvw(NeBAFontData* fontData, int body)
	{
		*(int*)((byte*)fontData + 20) = body;
	}

	internal static unsafe int dvx(NeBAFontData* fontData)
	{
		return *(int*)((byte*)fontData + 16);
	}

	internal static unsafe void dvy(NeBAFontData* fontData, bt* theFaceName)
	{
		etm((bt*)((byte*)fontData + 12), theFaceName);
	}

	internal static unsafe void dvz(NeBAFontData* fontData, int pointSize)
	{
		*(int*)((byte*)fontData + 16) = pointSize;
	}

	/// <summary>
	/// Indexes an int array at offset 16 with a 4-byte stride: 0 gives offset 16, 1 gives 20 and 2
	/// gives 24. The next field, at 28, is the margin used by dwc and dwd. dwb reads the same
	/// array.
	/// </summary>
	internal static unsafe void dwa(DyLegendData* legend, int rowsOrColumns, int maxRowsOrColumns)
	{
		*(int*)((byte*)legend + 16 + rowsOrColumns * 4) = maxRowsOrColumns;
	}

	internal static unsafe int dwb(DyLegendData* legend, int rowsOrColumns)
	{
		return *(int*)((byte*)legend + 16 + rowsOrColumns * 4);
	}

	internal static unsafe void dwc(DyLegendData* legend, int margin)
	{
		*(int*)((byte*)legend + 28) = margin;
	}

	internal static unsafe int dwd(DyLegendData* legend)
	{
		return *(int*)((byte*)legend + 28);
	}

	internal static unsafe void dwe(DyLegendData* legend, int margin)
	{
		*(int*)((byte*)legend + 32) = margin;
	}

	internal static unsafe int dwf(DyLegendData* legend)
	{
		return *(int*)((byte*)legend + 32);
	}

	internal static unsafe void dwg(DyLegendData* legend, bt* arrangement)
	{
		etm((bt*)((byte*)legend + 36), arrangement);
	}

	/// <summary>
	/// Two separate font pointers are held at offsets 60 and 64; dwj reads the second.
	/// </summary>
	internal static unsafe DyFontData* dwi(DyLegendData* legend)
	{
		return *(DyFontData**)((byte*)legend + 60);
	}

	internal static unsafe DyFontData* dwj(DyLegendData* legend)
	{
		return *(DyFontData**)((byte*)legend + 64);
	}

	internal static unsafe void dwl(DyLegendData* legend, bt* legendTitle)
	{
		etm((bt*)((byte*)legend + 68), legendTitle);
	}

	internal static unsafe int dwm(DyLegendData* legend)
	{
		return *(int*)((byte*)legend + 72);
	}

	internal static unsafe void dwn(DyLegendData* legend, int legendTitleVisible)
	{
		*(int*)((byte*)legend + 72) = legendTitleVisible;
	}

	internal static unsafe DyFormatsHighlights* dwp(DyChart* chart)
	{
		// Follows the project pointer at offset 76 of the chart and uses the value at offset 508
		// of the project, falling back to the one at 440 when it is zero. For example, if 508
		// holds 0, the pointer from 440 is returned.
		DyMultiProject* project = *(DyMultiProject**)((byte*)chart + 76);
		uint num = (uint)(*(int*)((byte*)project + 508));
		if (num == 0)
		{
			num = (uint)(*(int*)((byte*)project + 440));
		}
		return (DyFormatsHighlights*)num;
	}

	internal static unsafe VfObjectContainer* dwq(DyObjectContainer* container)
	{
		return *(VfObjectContainer**)((byte*)container + 692);
	}

	internal static unsafe void dws(DyObjectContainer* container, int trueOrFalse)
	{
		// Each bool setter and getter pair on the container shares one index: 11 here, then 10,
		// 13, 1 and 7 below.
		SetBoolAttribute((DyAttribute*)container, 11, trueOrFalse, 0, -1);
	}

	internal static unsafe int dwt(DyObjectContainer* container)
	{
		return GetBoolAttribute((DyAttribute*)container, 11, -1);
	}

	internal static unsafe void dwu(DyObjectContainer* container, int trueOrFalse)
	{
		SetBoolAttribute((DyAttribute*)container, 10, trueOrFalse, 0, -1);
	}

	internal static unsafe int dwv(DyObjectContainer* container)
	{
		return GetBoolAttribute((DyAttribute*)container, 10, -1);
	}

	internal static unsafe void dww(DyObjectContainer* container, int trueOrFalse)
	{
		SetBoolAttribute((DyAttribute*)container, 13, trueOrFalse, 0, -1);
	}

	internal static unsafe int dwx(DyObjectContainer* container)
	{
		return GetBoolAttribute((DyAttribute*)container, 13, -1);
	}

	internal static unsafe void dwy(DyObjectContainer* container, int trueOrFalse)
	{
		SetBoolAttribute((DyAttribute*)container, 1, trueOrFalse, 0, -1);
	}

	internal static unsafe int dwz(DyObjectContainer* container)
	{
		return GetBoolAttribute((DyAttribute*)container, 1, -1);
	}

	internal static unsafe void dxa(DyObjectContainer* container, bt* idString)
	{
		// Clears bool attribute 20 before copying idString into the string field at offset 100
		// through etm.
		SetBoolAttribute((DyAttribute*)container, 20, 0, 0, -1);
		etm((bt*)((byte*)container + 100), idString);
	}

	internal static unsafe int dxd(DyObjectContainer* container)
	{
		// Measure attributes 2 and 3 both fall back to 21, while index 9 in dxj falls back to 0.
		return GetMeasureAttribute((DyAttribute*)container, 2, 21);
	}

	internal static unsafe int dxf(DyObjectContainer* container)
	{
		return GetIntAttribute((DyAttribute*)container, 6, 100);
	}

	internal static unsafe int dxh(DyObjectContainer* container)
	{
		return GetMeasureAttribute((DyAttribute*)container, 3, 21);
	}

	internal static unsafe int dxj(DyObjectContainer* container)
	{
		return GetMeasureAttribute((DyAttribute*)container, 9, 0);
	}

	internal static unsafe void dxk(DyObjectContainer* container, int trueOrFalse)
	{
		SetBoolAttribute((DyAttribute*)container, 7, trueOrFalse, 0, -1);
	}

	internal static unsafe int dxl(DyObjectContainer* container)
	{
		return GetBoolAttribute((DyAttribute*)container, 7, -1);
	}

	/// <summary>
	/// Returns two values through the pointers: attribute 4 goes into xOffset and attribute 5 into
	/// yOffset, each defaulting to 0.
	/// </summary>
	internal static unsafe void dxn(DyObjectContainer* container, int* xOffset, int* yOffset)
	{
		*xOffset = GetIntAttribute((DyAttribute*)container, 4, 0);
		*yOffset = GetIntAttribute((DyAttribute*)container, 5, 0);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static uc* dxr(uc* handle)
	{
		// Follows the same handle pattern as dtm to dtp, here typed to NeAutoBox.
		IntPtr p = (IntPtr)GCHandle.Alloc(null);
		*(void**)handle = p.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void dxs(uc* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static uc* dxt(uc* handle, NeAutoBox t)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Target = t;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NeAutoBox dxu(uc* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		return (NeAutoBox)gcHandle.Target;
	}

	internal static unsafe int dxv(DyAttribute* attribute, int theArrayIndex)
	{
		// The slot at 52 + theArrayIndex * 4 is passed to eto and the resulting text is parsed
		// with _wtoi. For example, index 2 reads offset 60. Text that isn't numeric parses as 0.
		return _wtoi(eto((cv*)((byte*)attribute + 52 + theArrayIndex * 4)));
	}

	internal static unsafe int dxw(ActXBaseControl* control)
	{
		return *(int*)((byte*)control + 768);
	}

	internal static unsafe VfCalendar* dxx(DyCalendar* calendar)
	{
		return *(VfCalendar**)((byte*)calendar + 700);
	}

	internal static unsafe VfCurve* dxz(DyCurve* curve)
	{
		return *(VfCurve**)((byte*)curve + 696);
	}

	internal static unsafe int dya(DyCurve* curve)
	{
		return *(int*)((byte*)curve + 728);
	}

	internal static unsafe DyHistogram* dyb(DyCurveHandler* handler)
	{
		return *(DyHistogram**)((byte*)handler + 160);
	}

	internal static unsafe int dyc(DyHistogram* histogram)
	{
		return GetBoolAttribute((DyAttribute*)histogram, 1, -1);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static um* dyg(um* handle)
	{
		// Follows the same handle pattern as dtm to dtp, here typed to NeAutoCurve.
		IntPtr p = (IntPtr)GCHandle.Alloc(null);
		*(void**)handle = p.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void dyh(um* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Free();
		*(int*)handle = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static um* dyi(um* handle, NeAutoCurve t)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		gcHandle.Target = t;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static NeAutoCurve dyj(um* handle)
	{
		IntPtr p = new IntPtr(*(int*)handle);
		GCHandle gcHandle = (GCHandle)p;
		return (NeAutoCurve)gcHandle.Target;
	}

	internal static unsafe DyDataTable* dyk(DyDataRecordCollection* collection)
	{
		return *(DyDataTable**)((byte*)collection + 20);
	}

	internal static unsafe uint dyl(DyBarGroup.GroupFlags* groupFlags)
	{
		// Reinterprets the first int of the flag structure as an unsigned flag word for the bit
		// tests below.
		return (uint)(*(int*)groupFlags);
	}

	internal static unsafe DyBarGroupLevelInfo* dym(DyBarGroup* group)
	{
		return *(DyBarGroupLevelInfo**)((byte*)group + 12);
	}

	internal static int dyn(uint flags, int flag)
	{
		// Returns 1 only if every bit of flag is set in flags. For example, flags 0x44 with flag
		// 0x44 gives 1, but with flag 0x84 it gives 0. A flag of 0 always gives 1.
		return (((int)flags & flag) == flag) ? 1 : 0;
	}

	internal static int dyo(uint flags)
	{
		// dyo tests bit 4, and dyp below tests bit 0x40.
		return ((flags & 4) == 4) ? 1 : 0;
	}

	internal static int dyp(uint flags)
	{
		return ((flags & 0x40) == 64) ? 1 : 0;
	}

	internal static unsafe int dyq(DyBarGroup* group)
	{
		int result = 0;
		// Reads the flag word at offset 84 of the group. The result is 1 only when neither bit 4
		// nor bit 0x40 is set. For example, 0x20 gives 1, while 0x44 or 0x04 gives 0.
		uint num = (uint)(*(int*)((byte*)group + 84));
		if ((num & 4) != 4 && (num & 0x40) != 64)
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Applies the same test as the pointer overload, but to a flag word passed in directly.
	/// </summary>
	internal static int dyq(uint flags)
	{
		int result = 0;
		if ((flags & 4) != 4 && (flags & 0x40) != 64)
		{
			result = 1;
		}
		return result;
	}

	internal static int dyr(uint flags)
	{
		// dyr tests bit 0x20, and dys below tests bit 0x80.
		return ((flags & 0x20) == 32) ? 1 : 0;
	}

	internal static int dys(uint flags)
	{
		return ((flags & 0x80) == 128) ? 1 : 0;
	}
}
