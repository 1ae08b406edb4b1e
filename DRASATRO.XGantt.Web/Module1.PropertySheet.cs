/*
 * Gathers helpers for the native side of the Gantt control. They read and write fields at fixed
 * offsets on raw pointers, convert GDI+ colors between ARGB and COLORREF byte order, support MFC
 * maps, lists and archives, and build the property sheet. A managed VcGantt is reached from a
 * native object through a GCHandle stored as an int, at offset 668 of a control or at the start of
 * a de, and turned back into the object through GCHandle.Target. Many ActXBaseControl helpers
 * reach a DyMultiProject through the pointer at offset 4 and its parameter data at offset 272, and
 * return a fixed default when that pointer is null. Many DyView and DyBarView handlers ignore
 * their arguments and either do nothing or write 2 to retVal.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using Gdiplus;
using DRASATRO.XGantt.Web;

internal partial class Module1
{
	/// <summary>
	/// Builds seven pages and hands each to eui in a fixed order: ActXBarPropPage,
	/// NeAutoBarLayoutPPG, NeAutoElementPPG, NeAutoLayoutPPG, NeAutoLinkPPG, NeAutoSchedulePPG and
	/// NeAutoBorderAreaPPG. Each block allocates a raw block of the page's size and runs the page's
	/// initializer with the VcGantt and with the control cast to DyView. If the allocation returns
	/// null, null is passed to eui.
	/// </summary>
	internal unsafe static void csq(ActXBarControl* a, CPropertySheet* pps)
	{
		ActXBarPropPage* ptr7 = (ActXBarPropPage*)@new(1932u);
		bool flag = false;
		ActXBarPropPage* icptr;
		VcGantt vcGantt;
		try
		{
			if (ptr7 != null)
			{
				// The int at offset 668 is a GCHandle value. Converting it back gives the VcGantt
				// that owns this control.
				GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt = (VcGantt)gCHandle.Target;
				icptr = cue(ptr7, vcGantt, (DyView*)a);
				flag = true;
			}
			else
			{
				icptr = null;
				flag = true;
			}
		}
		finally
		{
			// flag stays false only when the initializer call throws. In that case the raw block
			// is released through cbx, so a page that fails to build does not leak its memory.
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr7);
			}
		}
		eui(pps, (CPropertyPage*)icptr);
		NeAutoBarLayoutPPG* ptr8 = (NeAutoBarLayoutPPG*)@new(3000u);
		bool flag2 = false;
		NeAutoBarLayoutPPG* ptr9;
		VcGantt vcGantt2;
		try
		{
			if (ptr8 != null)
			{
				GCHandle gCHandle2 = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt2 = (VcGantt)gCHandle2.Target;
				ptr9 = due(ptr8, vcGantt2, (DyView*)a);
				flag2 = true;
			}
			else
			{
				ptr9 = null;
				flag2 = true;
			}
		}
		finally
		{
			if (!flag2)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr8);
			}
		}
		eui(pps, (CPropertyPage*)ptr9);
		NeAutoElementPPG* ptr10 = (NeAutoElementPPG*)@new(236u);
		bool flag3 = false;
		NeAutoElementPPG* ptr11;
		VcGantt vcGantt3;
		try
		{
			if (ptr10 != null)
			{
				GCHandle gCHandle3 = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt3 = (VcGantt)gCHandle3.Target;
				ptr11 = eab(ptr10, vcGantt3, (DyView*)a);
				flag3 = true;
			}
			else
			{
				ptr11 = null;
				flag3 = true;
			}
		}
		finally
		{
			if (!flag3)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr10);
			}
		}
		eui(pps, (CPropertyPage*)ptr11);
		NeAutoLayoutPPG* ptr12 = (NeAutoLayoutPPG*)@new(2944u);
		bool flag4 = false;
		NeAutoLayoutPPG* ptr13;
		VcGantt vcGantt4;
		try
		{
			if (ptr12 != null)
			{
				GCHandle gCHandle4 = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt4 = (VcGantt)gCHandle4.Target;
				ptr13 = eic(ptr12, vcGantt4, (DyView*)a);
				flag4 = true;
			}
			else
			{
				ptr13 = null;
				flag4 = true;
			}
		}
		finally
		{
			if (!flag4)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr12);
			}
		}
		eui(pps, (CPropertyPage*)ptr13);
		NeAutoLinkPPG* ptr14 = (NeAutoLinkPPG*)@new(2352u);
		bool flag5 = false;
		NeAutoLinkPPG* ptr15;
		VcGantt vcGantt5;
		try
		{
			if (ptr14 != null)
			{
				GCHandle gCHandle5 = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt5 = (VcGantt)gCHandle5.Target;
				ptr15 = eiz(ptr14, vcGantt5, (DyView*)a);
				flag5 = true;
			}
			else
			{
				ptr15 = null;
				flag5 = true;
			}
		}
		finally
		{
			if (!flag5)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr14);
			}
		}
		eui(pps, (CPropertyPage*)ptr15);
		NeAutoSchedulePPG* ptr16 = (NeAutoSchedulePPG*)@new(2156u);
		bool flag6 = false;
		NeAutoSchedulePPG* ptr17;
		VcGantt vcGantt6;
		try
		{
			if (ptr16 != null)
			{
				GCHandle gCHandle6 = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt6 = (VcGantt)gCHandle6.Target;
				ptr17 = enh(ptr16, vcGantt6, (DyView*)a);
				flag6 = true;
			}
			else
			{
				ptr17 = null;
				flag6 = true;
			}
		}
		finally
		{
			if (!flag6)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr16);
			}
		}
		eui(pps, (CPropertyPage*)ptr17);
		NeAutoBorderAreaPPG* ptr18 = (NeAutoBorderAreaPPG*)@new(608u);
		bool flag7 = false;
		NeAutoBorderAreaPPG* ptr19;
		VcGantt vcGantt7;
		try
		{
			if (ptr18 != null)
			{
				GCHandle gCHandle7 = (GCHandle)new IntPtr(*(int*)((nint)a + 668));
				vcGantt7 = (VcGantt)gCHandle7.Target;
				ptr19 = dvo(ptr18, vcGantt7, (DyView*)a);
				flag7 = true;
			}
			else
			{
				ptr19 = null;
				flag7 = true;
			}
		}
		finally
		{
			if (!flag7)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr18);
			}
		}
		eui(pps, (CPropertyPage*)ptr19);
	}

	/// <summary>
	/// Turns euh's int result into a bool: zero gives false, any other value gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool csu(bt* str1, char* psz2)
	{
		if (euh(str1, psz2) == 0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Reads the first int of the de as a GCHandle and returns its target as a VcGantt. csw below
	/// does the same.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static VcGantt csv(de* a)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)a);
		return (VcGantt)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal unsafe static VcGantt csw(de* a)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)a);
		return (VcGantt)gCHandle.Target;
	}

	/// <summary>
	/// Writes newValue into the slot that csz returns for key.
	/// </summary>
	internal unsafe static void cta(em* a, int key, int newValue)
	{
		*csz(a, key) = newValue;
	}

	/// <summary>
	/// Returns the all-ones value (-1) cast to a position when the count at offset 12 is nonzero,
	/// and a null position when it is zero.
	/// </summary>
	internal unsafe static __POSITION* ctb(em* a)
	{
		int num = 0;
		if (*(int*)((nint)a + 12) != 0)
		{
			num = ~num;
		}
		return (__POSITION*)num;
	}

	/// <summary>
	/// Stores key in the first int of the association and returns the same pointer. ctl does the
	/// same for a pair.
	/// </summary>
	internal unsafe static em.CAssoc* ctk(em.CAssoc* a, int key)
	{
		*(int*)a = key;
		return a;
	}

	internal unsafe static em.CPair* ctl(em.CPair* a, int keyval)
	{
		*(int*)a = keyval;
		return a;
	}

	/// <summary>
	/// Returns 1 when both ints are equal and 0 when they differ. Either pointer being null throws
	/// an invalid-argument exception before any read.
	/// </summary>
	internal unsafe static int ctn(int* pElement1, int* pElement2)
	{
		if (pElement1 == null || pElement2 == null)
		{
			AfxThrowInvalidArgException();
		}
		if (*pElement1 != *pElement2)
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// The data of a CPlex block starts right after a 4-byte header.
	/// </summary>
	internal unsafe static void* cto(CPlex* a)
	{
		return (void*)((nint)a + 4);
	}

	/// <summary>
	/// Moves an int array through the archive in chunks of at most 536870911 elements. That caps
	/// each transfer at 2147483644 bytes, which still fits the uint byte count and the int pointer
	/// step.
	/// </summary>
	internal unsafe static void ctp(CArchive* ar, int* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		// When bit 0 of the mode at offset 24 is clear, the eue path runs; when it is set, the euf
		// path runs. Example: nCount 3 becomes one chunk of 12 bytes, then num reaches 0 and the
		// loop ends.
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			uint num = (uint)nCount;
			int* ptr = pElements;
			// nCount is treated as unsigned here, so only zero returns at once.
			if ((uint)nCount <= 0)
			{
				return;
			}
			while (true)
			{
				uint num2;
				if (num < 536870911)
				{
					num2 = num;
				}
				else
				{
					num2 = 536870911u;
				}
				eue(ar, ptr, num2 * 4);
				num -= num2;
				ptr = (int*)((int)(num2 * 4) + (nint)ptr);
				if (num <= 0)
				{
					break;
				}
			}
		}
		else
		{
			uint num3 = (uint)nCount;
			int* ptr2 = pElements;
			if ((uint)nCount > 0)
			{
				while (true)
				{
					uint num4;
					if (num3 < 536870911)
					{
						num4 = num3;
					}
					else
					{
						num4 = 536870911u;
					}
					uint num5 = num4 * 4;
					// A short transfer on this path leaves the loop and throws archive exception
					// 3. A full transfer either continues with the next chunk or returns.
					if (euf(ar, ptr2, num5) != num5)
					{
						break;
					}
					num3 -= num4;
					ptr2 = (int*)((int)(num4 * 4) + (nint)ptr2);
					if (num3 > 0)
					{
						continue;
					}
					return;
				}
				AfxThrowArchiveException(3, 0);
			}
		}
	}

	/// <summary>
	/// Accepts only a complete transfer; any byte count other than nCount throws archive exception
	/// 3.
	/// </summary>
	internal unsafe static void ctq(CArchive* a, void* lpBuf, uint nCount)
	{
		if (euf(a, lpBuf, nCount) != nCount)
		{
			AfxThrowArchiveException(3, 0);
		}
	}

	/// <summary>
	/// Returns 1 when bit 0 of the mode at offset 24 is clear and 0 when it is set, the reverse of
	/// the test that picks the euf path in ctp.
	/// </summary>
	internal unsafe static int ctr(CArchive* a)
	{
		return ~*(int*)((nint)a + 24) & 1;
	}

	internal unsafe static int cts(VfObject* a)
	{
		return *(int*)((nint)a + 8);
	}

	internal unsafe static int ctt(CPtrList* a)
	{
		return *(int*)((nint)a + 12);
	}

	internal unsafe static DyBarGroup* ctu(DyLogicNode* a)
	{
		return (DyBarGroup*)(*(int*)((nint)a + 92));
	}

	internal unsafe static int ctv(CObList* a)
	{
		return *(int*)((nint)a + 12);
	}

	/// <summary>
	/// Returns the packed ARGB value of the Color unchanged.
	/// </summary>
	internal unsafe static uint ctw(Color* a)
	{
		return (uint)(*(int*)a);
	}

	/// <summary>
	/// Converts a COLORREF-ordered value (0x00BBGGRR) into ARGB with alpha forced to 0xFF. The OR
	/// with -256 fills the upper bits, and two shifts push them into the alpha byte. Example:
	/// 0x00336699 gives R 0x99, G 0x66 and B 0x33, which becomes 0xFF996633.
	/// </summary>
	internal unsafe static void ctx(Color* a, uint rgb)
	{
		*(int*)a = ((((byte)rgb | -256) << 8) | (byte)(rgb >> 8)) << 8 | (byte)(rgb >> 16);
	}

	/// <summary>
	/// Sets the Color to -16777216, which is 0xFF000000: alpha byte 0xFF and every color byte zero.
	/// </summary>
	internal unsafe static Color* cty(Color* a)
	{
		*(int*)a = -16777216;
		return a;
	}

	/// <summary>
	/// Packs the four bytes as 0xAARRGGBB. Example: a 0xFF, r 0x12, g 0x34, b 0x56 gives
	/// 0xFF123456.
	/// </summary>
	internal static uint ctz(byte a, byte r, byte g, byte b)
	{
		return ((((((uint)a << 8) | r) << 8) | g) << 8) | b;
	}

	internal unsafe static Color* cty(Color* a, uint argb)
	{
		*(int*)a = (int)argb;
		return a;
	}

	/// <summary>
	/// Takes the low byte of the 16-bit word at offset 2, which is bits 16 to 23 of the ARGB value:
	/// the red byte.
	/// </summary>
	internal unsafe static byte cua(Color* a)
	{
		return (byte)(*(ushort*)((nint)a + 2));
	}

	/// <summary>
	/// Bits 8 to 15 of the ARGB value: the green byte.
	/// </summary>
	internal unsafe static byte cub(Color* a)
	{
		return (byte)((uint)(*(int*)a) >> 8);
	}

	/// <summary>
	/// The lowest byte of the ARGB value: the blue byte.
	/// </summary>
	internal unsafe static byte cuc(Color* a)
	{
		return (byte)(*(int*)a);
	}

	/// <summary>
	/// Reverses ctx and drops alpha. G and B are rearranged into 0xBBGG00, then R is ORed into the
	/// low byte. Example: 0xFF996633 gives 0x00336699.
	/// </summary>
	internal unsafe static uint cud(Color* a)
	{
		uint rgb = (uint)(*(int*)a);
		return (((uint)(byte)(rgb >> 8) | (((uint)(byte)rgb) << 8)) << 8) | (char)(byte)(rgb >> 16);
	}

	/// <summary>
	/// Narrows the template ID to 16 bits before calling the ushort overload. For example, 0x10001
	/// becomes 1.
	/// </summary>
	internal unsafe static int cuh(CDialog* a, uint nIDTemplate, CWnd* pParentWnd)
	{
		return cuh(a, (ushort)nIDTemplate, pParentWnd);
	}

	/// <summary>
	/// Enables the window whose handle is stored at offset 32. cuj passes 0 instead to disable it.
	/// </summary>
	internal unsafe static void cui(CWnd* a)
	{
		EnableWindow(*(int*)((nint)a + 32), 1);
	}

	internal unsafe static void cuj(CWnd* a)
	{
		EnableWindow(*(int*)((nint)a + 32), 0);
	}

	/// <summary>
	/// Increments the shared static counter bxv.
	/// </summary>
	internal static void cum()
	{
		bxv++;
	}

	internal unsafe static bt* cun(NeBANamedObject* a)
	{
		return (bt*)((nint)a + 4);
	}

	internal unsafe static void cuo(NeBAListItemObject* a, int elementType)
	{
		*(int*)((nint)a + 44) = elementType;
	}

	internal unsafe static int cup(NeBAListItemObject* a)
	{
		return *(int*)((nint)a + 48);
	}

	/// <summary>
	/// Returns the result of the Windows PathIsRelativeW call on the string, which is nonzero when
	/// the path is relative.
	/// </summary>
	internal unsafe static int cuq(bt* path)
	{
		return PathIsRelativeW(eto((cv*)path));
	}

	internal unsafe static uint cur(NeBATimer* a)
	{
		return (uint)(*(int*)((nint)a + 12));
	}

	internal unsafe static void cus(NeBAGlobalDataHolder* a, int enableIt)
	{
		*(int*)((nint)a + 8) = enableIt;
	}

	/// <summary>
	/// Sets the string at offset 116 on this holder itself, without following the chain at offset
	/// 124.
	/// </summary>
	internal unsafe static void cut(NeBAGlobalDataHolder* a, bt* name)
	{
		etm((bt*)((nint)a + 116), name);
	}

	/// <summary>
	/// Follows the link at offset 124 until it reaches a holder whose link is zero, then sets the
	/// string at offset 120 on that last holder. With no link, the string is set on a itself.
	/// </summary>
	internal unsafe static void cuv(NeBAGlobalDataHolder* a, bt* name)
	{
		uint num = (uint)(*(int*)((nint)a + 124));
		if (num != 0)
		{
			do
			{
				a = (NeBAGlobalDataHolder*)num;
				num = (uint)(*(int*)((nint)a + 124));
			}
			while (num != 0);
		}
		etm((bt*)((nint)a + 120), name);
	}

	/// <summary>
	/// Walks the same chain at offset 124 as cuv and stores mainFrame at offset 80 of the last
	/// holder.
	/// </summary>
	internal unsafe static void cuw(NeBAGlobalDataHolder* a, NeBAMainFrame* mainFrame)
	{
		NeBAGlobalDataHolder* ptr = (NeBAGlobalDataHolder*)((nint)a + 124);
		while (*(int*)ptr != 0)
		{
			a = *(NeBAGlobalDataHolder**)ptr;
			ptr = (NeBAGlobalDataHolder*)((nint)a + 124);
		}
		*(int*)((nint)a + 80) = (int)mainFrame;
	}

	internal unsafe static void cvb(DyGlobalDataHolder* a, char* filePath)
	{
		etm((bt*)((nint)a + 228), filePath);
	}

	internal unsafe static bt* cvc(DyGlobalDataHolder* a)
	{
		return (bt*)((nint)a + 228);
	}

	/// <summary>
	/// Writes vcDCIndex into the int array that starts at offset 64 (tableIndex 2 lands at offset
	/// 72), then sets the int at offset 80 to 1.
	/// </summary>
	internal unsafe static void cvd(NeBAInterface* a, int tableIndex, int vcDCIndex)
	{
		*(int*)((tableIndex * 4) + (nint)a + 64) = vcDCIndex;
		*(int*)((nint)a + 80) = 1;
	}

	internal unsafe static int cve(DyInterface* a)
	{
		return *(int*)((nint)a + 280);
	}

	internal unsafe static DyScheduleData* cvf(DyMultiProject* a)
	{
		return (DyScheduleData*)(*(int*)((nint)a + 316));
	}

	internal unsafe static void cvg(DyMultiProject* a, int bLoadDataOnly)
	{
		*(int*)((nint)a + 284) = bLoadDataOnly;
	}

	internal unsafe static structLegendInfo* cvh(structLegendInfo* a)
	{
		*(int*)a = -1;
		*(int*)((nint)a + 4) = -1;
		return a;
	}

	internal unsafe static int cvi(DyChart* a)
	{
		return *(int*)((nint)a + 8);
	}

	internal unsafe static int cvl(DyLayoutAttributesData* a)
	{
		return *(int*)((nint)a + 392);
	}

	/// <summary>
	/// Besides the zoom factor, sets the int at offset 8 to 1, as cwa and cwc do on their objects.
	/// </summary>
	internal unsafe static void cvm(DyLayoutAttributesData* a, int zoomFactor)
	{
		*(int*)((nint)a + 392) = zoomFactor;
		*(int*)((nint)a + 8) = 1;
	}

	internal unsafe static DyTableHandler* cvn(DyBarChart* a)
	{
		return (DyTableHandler*)(*(int*)((nint)a + 396));
	}

	internal unsafe static DyLogicNode* cvo(DyBarGroup* a)
	{
		return (DyLogicNode*)(*(int*)((nint)a + 112));
	}

	internal unsafe static int cvp(DyBarGroup* a)
	{
		return *(int*)((nint)a + 100);
	}

	/// <summary>
	/// Returns 1 when the value at offset 100 is negative and 0 when it is -1 or higher… more
	/// precisely, 0 when it is greater than -1 and 1 otherwise.
	/// </summary>
	internal unsafe static int cvq(DyBarGroup* a)
	{
		int result;
		if (*(int*)((nint)a + 100) > -1)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal unsafe static void cvt(DyGroupHandler* a, int IsBuildingSubdiagram)
	{
		*(int*)((nint)a + 196) = IsBuildingSubdiagram;
	}

	internal unsafe static int cvu(DyMouseHandler* a)
	{
		return *(int*)((nint)a + 84);
	}

	internal unsafe static VfObject* cvv(DyMouseHandler* a)
	{
		return (VfObject*)(*(int*)((nint)a + 76));
	}

	internal unsafe static void cvw(DyMouseHandler* a, int drawingAllowed)
	{
		*(int*)((nint)a + 128) = drawingAllowed;
	}

	/// <summary>
	/// Accesses an int array at offset 2252, indexed by tableIndex. cvy reads the same slot, so a
	/// value written for index 3 is at offset 2264.
	/// </summary>
	internal unsafe static void cvx(DyParameterData* a, int tableIndex, int vcDCIndex)
	{
		*(int*)((tableIndex * 4) + (nint)a + 2252) = vcDCIndex;
	}

	internal unsafe static int cvy(DyParameterData* a, int tableIndex)
	{
		return *(int*)((tableIndex * 4) + (nint)a + 2252);
	}

	internal unsafe static int cvz(DyParameterData* a)
	{
		return *(int*)((nint)a + 2184);
	}

	internal unsafe static void cwa(DyParameterData* a, int mode)
	{
		*(int*)((nint)a + 2184) = mode;
		*(int*)((nint)a + 8) = 1;
	}

	internal unsafe static int cwb(DyParameterData* a)
	{
		return *(int*)((nint)a + 2188);
	}

	/// <summary>
	/// Values of zero or less are ignored, and in that case the flag at offset 8 is left as it was.
	/// </summary>
	internal unsafe static void cwc(DyParameterData* a, int value)
	{
		if (value > 0)
		{
			*(int*)((nint)a + 2188) = value;
			*(int*)((nint)a + 8) = 1;
		}
	}

	/// <summary>
	/// Stores the error code at offset 12 and copies errorString into the string at offset 16. cwe
	/// reads the code back.
	/// </summary>
	internal unsafe static void cwd(NeBAMultiView* a, int error, bt* errorString)
	{
		*(int*)((nint)a + 12) = error;
		etm((bt*)((nint)a + 16), errorString);
	}

	internal unsafe static int cwe(NeBAMultiView* a)
	{
		return *(int*)((nint)a + 12);
	}

	/// <summary>
	/// Always reports 2 through retVal and changes nothing else. The DyBarView handlers below that
	/// take retVal do the same.
	/// </summary>
	internal unsafe static void cwg(DyView* a, dv* groupCollection, uint keyState, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cwh(DyView* a)
	{
	}

	internal unsafe static void cwi(DyView* a, DyCurve* curve)
	{
	}

	internal unsafe static int cwj(DyView* a, int numTasksPlanned, int numTasks)
	{
		return 0;
	}

	internal unsafe static int cwk(DyView* a, int type, DyNode* dataRecord)
	{
		return 0;
	}

	internal unsafe static void cwl(DyView* a, DyChart* theChart)
	{
		*(int*)((nint)a + 44) = (int)theChart;
	}

	internal unsafe static DyMouseHandler* cwm(DyView* a)
	{
		return (DyMouseHandler*)(*(int*)((nint)a + 64));
	}

	internal unsafe static int cwn(DyView* a)
	{
		return *(int*)((nint)a + 100);
	}

	/// <summary>
	/// Uses the pointer at offset 508 of the view's DyMultiProject when it is nonzero, and
	/// otherwise falls back to the pointer at offset 440.
	/// </summary>
	internal unsafe static DyFormatsHighlights* cwq(DyView* a)
	{
		DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
		uint num = (uint)(*(int*)((nint)ptr + 508));
		uint num2 = ((num == 0) ? ((uint)(*(int*)((nint)ptr + 440))) : num);
		return (DyFormatsHighlights*)num2;
	}

	internal unsafe static void cwu(DyView* a)
	{
		*(int*)((nint)a + 312) = 0;
	}

	internal unsafe static void cwv(DyBarView* a, CDC* dc, CRect* rect1, CRect* rect2)
	{
	}

	internal unsafe static void cww(DyBarView* a, int sectionIndex, double newBasicUnitWidth, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cwx(DyBarView* a, int sectionIndex, double newBasicUnitWidth)
	{
	}

	internal unsafe static void cwy(DyBarView* a, int sectionIndex, uint newStartDate, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cwz(DyBarView* a, int sectionIndex, uint newStartDate)
	{
	}

	internal unsafe static void cxa(DyBarView* a, int type)
	{
	}

	internal unsafe static void cxb(DyBarView* a, int clickType, int x, int y, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxc(DyBarView* a, int clickType, VfGrid* vfGrid, DyGrid* dyGrid, DyGridHandler* dyGridHandler, int x, int y, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxd(DyBarView* a, DyDateLine* dateLine, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxe(DyBarView* a, int clickType, DyDateLine* dateLine, int x, int y, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxf(DyBarView* a, DyDateLine* dateLine)
	{
	}

	internal unsafe static void cxg(DyBarView* a, int clickType, int columnIndex, int x, int y, int* retVal, int location)
	{
		*retVal = 2;
	}

	internal unsafe static void cxh(DyBarView* a, int columnIndex, int* retVal, int location)
	{
		*retVal = 2;
	}

	internal unsafe static void cxi(DyBarView* a, int columnIndex, int currentWidth, int* retVal, int location)
	{
		*retVal = 2;
	}

	internal unsafe static void cxj(DyBarView* a, int columnIndex, int currentWidth, int location)
	{
	}

	internal unsafe static void cxk(DyBarView* a, int lRatio, double fRatio, int useHigherPrecision, int* retVal, int location)
	{
		*retVal = 2;
	}

	internal unsafe static void cxl(DyBarView* a, double fRatio, int location)
	{
	}

	internal unsafe static void cxm(DyBarView* a, DyNode* oldDataRecord, DyNode* nodeDataRecord, int modificationType, int* retVal, int enableEventInfo)
	{
		*retVal = 2;
	}

	internal unsafe static void cxn(DyBarView* a, DyBarGroup* barGroup)
	{
	}

	internal unsafe static void cxo(DyBarView* a, int clickType, int x, int y, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxp(DyBarView* a, int lRatio, double fRatio, int useHigherPrecision, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxq(DyBarView* a, double fRatio)
	{
	}

	internal unsafe static void cxr(DyBarView* a, DyHistogram* histogram, int newBasicUnitWidth, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxs(DyBarView* a, DyHistogram* histogram, int newBasicUnitWidth)
	{
	}

	internal unsafe static void cxt(DyBarView* a, DyHistogram* histogram, int clickType, int x, int y, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxu(DyBarView* a, int clickType, VfCurve* vfCurve, int x, int y, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxv(DyBarView* a, DyCurveHandler* curveHandler, VfCurve* curve, VfDCUser* vfDCUser, DyLayerBase* layerBase, double increment, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxv(DyBarView* a, DyCurveHandler* curveHandler, VfCurve* curve, uint ulDateSeconds1, uint ulDateSeconds2, double increment, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxw(DyBarView* a, DyHistogram* histogram, DyCurve* curve, uint date, double value, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxx(DyBarView* a, DyHistogram* histogram, DyCurve* curve, uint date, double value, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cxy(DyBarView* a, DyHistogram* histogram, bt* curveName, int* retVal)
	{
	}

	internal unsafe static void cxz(DyBarView* a, uint ulPaneStartDate, uint ulPaneEndDate, int scrollAction)
	{
	}

	internal unsafe static void cya(DyBarView* a, uint ulPaneStartDate, uint ulPaneEndDate, int scrollAction, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cyb(DyBarView* a, int viewComponent, int orientation, int scrollAction, int delta, int* retVal)
	{
		*retVal = 2;
	}

	internal unsafe static void cyc(DyBarView* a, int viewComponent, int orientation, int scrollAction)
	{
	}

	internal unsafe static void cyd(DyBarView* a, DyNode* nodeDataRecord, DyLayer* layer, [MarshalAs(UnmanagedType.U1)] bool isAtStartDate)
	{
	}

	internal unsafe static void cye(DyBarView* a, uint ulDateSeconds)
	{
	}

	internal unsafe static void cyf(DyBarView* a)
	{
	}

	internal unsafe static void cyg(DyBarView* a, int sashType, int buttonIndex)
	{
	}

	internal unsafe static void cyh(ActXBaseControl* a, int flag)
	{
		*(int*)((nint)a + 724) = flag;
	}

	internal unsafe static void cyj(ActXBaseControl* a, bt* fileName)
	{
		etm((bt*)((nint)a + 700), fileName);
	}

	/// <summary>
	/// Reads an int array at offset 140 by moduleIndex. For example, index 3 reads offset 152.
	/// </summary>
	internal unsafe static int cyk(NeBAAboutData* a, int moduleIndex)
	{
		return *(int*)((moduleIndex * 4) + (nint)a + 140);
	}

	/// <summary>
	/// Returns 0 when the value at offset 136 is 1 or 2, and 1 for any other value.
	/// </summary>
	internal unsafe static int cyl(NeBAAboutData* a)
	{
		int num = *(int*)((nint)a + 136);
		return ((num == 1 || num == 2) ? 1 : 0) ^ 1;
	}

	/// <summary>
	/// Returns 1 only when fkg reports nonzero and the value at offset 152 equals 2.
	/// </summary>
	internal unsafe static int cym(NeBAAboutData* a)
	{
		int result;
		if (fkg(a) != 0 && *(int*)((nint)a + 152) == 2)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Reads the value at offset 116 and resets it to 0, so a second call returns 0 until the field
	/// is set again.
	/// </summary>
	internal unsafe static int cyn(NeBAAboutData* a)
	{
		int result = *(int*)((nint)a + 116);
		*(int*)((nint)a + 116) = 0;
		return result;
	}

	internal unsafe static bt* cyo(NeBAAboutData* a)
	{
		return (bt*)((nint)a + 320);
	}

	/// <summary>
	/// Loads the resource string theResID through the MFC call AfxFormatString2, which fills its %1
	/// and %2 markers with the two inserts.
	/// </summary>
	internal unsafe static void cyp(bt* theOutString, uint theResID, bt* theInsert1, bt* theInsert2)
	{
		AfxFormatString2(theOutString, theResID, eto((cv*)theInsert1), eto((cv*)theInsert2));
	}

	internal unsafe static int cyq(DyFilter* a)
	{
		return *(int*)((nint)a + 764);
	}

	internal unsafe static DyDataRecordCollection* cys(DyNode* a)
	{
		return (DyDataRecordCollection*)(*(int*)((nint)a + 72));
	}

	internal unsafe static int cyt(DyNode* a)
	{
		return *(int*)((nint)a + 84);
	}

	internal unsafe static int cyu(DyObjectContainerHandler* a)
	{
		return *(int*)((nint)a + 80);
	}

	internal unsafe static int cyv(DySettingsData* a)
	{
		return *(int*)((nint)a + 36);
	}

	internal unsafe static int cyw(DyBandBox* a)
	{
		return *(int*)((nint)a + 28);
	}

	internal unsafe static DyCalendar* cyx(DyCalendarHandler* a)
	{
		return (DyCalendar*)(*(int*)((nint)a + 112));
	}

	internal unsafe static int czj(ActXBaseControl* a, uint wParam, int lParam)
	{
		return 0;
	}

	internal unsafe static void czl(ActXBaseControl* a)
	{
	}

	internal unsafe static void czm(ActXBaseControl* a)
	{
	}

	internal unsafe static void czp(ActXBaseControl* a, CWnd* pFocusWnd)
	{
	}

	/// <summary>
	/// Forwards to czu and returns its result.
	/// </summary>
	internal unsafe static int czt(ActXBaseControl* a)
	{
		return czu(a);
	}

	internal unsafe static int czz(ActXBaseControl* a, int dispid)
	{
		return 1;
	}

	/// <summary>
	/// Reads the parameter through GetIntValue on the parameter data at offset 272. Without a
	/// multiproject, it returns 1.
	/// </summary>
	internal unsafe static int dab(ActXBaseControl* a, int parameter)
	{
		DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
		if (ptr != null)
		{
			return GetIntValue(*(DyParameterData**)((nint)ptr + 272), parameter);
		}
		return 1;
	}

	/// <summary>
	/// Sets the parameter through fjn and returns fjn's result. Without a multiproject, it returns
	/// 0.
	/// </summary>
	internal unsafe static int dac(ActXBaseControl* a, int parameter, int bNewValue)
	{
		int result = 0;
		DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
		if (ptr != null)
		{
			result = fjn(*(DyParameterData**)((nint)ptr + 272), parameter, bNewValue);
		}
		return result;
	}

	/// <summary>
	/// Returns fjm's entry value. Without a multiproject, it returns -1.
	/// </summary>
	internal unsafe static int dae(ActXBaseControl* a, int entryIndex)
	{
		DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
		if (ptr != null)
		{
			return fjm(*(DyParameterData**)((nint)ptr + 272), entryIndex);
		}
		return -1;
	}

	internal unsafe static int daf(ActXBaseControl* a, int entryIndex, int newValue, int forContext)
	{
		DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
		// Values below -1 are ignored. ValidateDataFieldIndex runs before the comparison, so it runs even when the
		// value does not change.
		if (ptr != null && newValue >= -1)
		{
			ValidateDataFieldIndex(a, newValue, 1, forContext);
			DyParameterData* ptr2 = *(DyParameterData**)((nint)ptr + 272);
			if (newValue != fjm(ptr2, entryIndex))
			{
				fjl(ptr2, entryIndex, newValue);
			}
		}
		return 0;
	}

	/// <summary>
	/// Does the same checks and writes as daf, and always returns 0.
	/// </summary>
	internal unsafe static int dag(ActXBaseControl* a, int entryIndex, int newValue, int dispID, int forContext)
	{
		DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
		if (ptr != null && newValue >= -1)
		{
			ValidateDataFieldIndex(a, newValue, 1, forContext);
			DyParameterData* ptr2 = *(DyParameterData**)((nint)ptr + 272);
			if (newValue != fjm(ptr2, entryIndex))
			{
				fjl(ptr2, entryIndex, newValue);
			}
		}
		return 0;
	}

	/// <summary>
	/// Creates an ActXProject only when dao returns nonzero. It is built by drg from the global
	/// data holder at offset 728. The result is null when dao returns zero or the allocation
	/// returns null.
	/// </summary>
	internal unsafe static CDocument* dah(ActXBaseControl* a)
	{
		if (dao(a) != 0)
		{
			ActXProject* ptr = (ActXProject*)@new(524u);
			bool flag = false;
			ActXProject* icptr;
			try
			{
				if (ptr != null)
				{
					DyGlobalDataHolder* globalDataHolder = *(DyGlobalDataHolder**)((nint)a + 728);
					icptr = drg(ptr, globalDataHolder);
					flag = true;
				}
				else
				{
					icptr = null;
					flag = true;
				}
			}
			finally
			{
				// The finally block releases the raw block through cbx only when drg threw,
				// because flag is then still false.
				if (!flag)
				{
					___CxxCallUnwindDelDtor((delegate*<void*, void>)(&cbx), (void*)ptr);
				}
			}
			return (CDocument*)icptr;
		}
		return null;
	}

	/// <summary>
	/// Ignores startNode and calls fio on this control as a view, with 0.
	/// </summary>
	internal unsafe static void das(ActXBaseControl* a, VfNode* startNode)
	{
		fio((DyView*)a, 0);
	}

	internal unsafe static int dat(ActXBaseControl* a)
	{
		return 0;
	}

	/// <summary>
	/// Asks fkb for an interface from the value at offset 728. When fkb returns null, it falls back
	/// to the pointer at offset 252 of the multiproject. A zero at offset 728 returns null without
	/// calling fkb.
	/// </summary>
	internal unsafe static ActXInterface* dbd(ActXBaseControl* a)
	{
		ActXInterface* result = null;
		uint actXInterface = (uint)(*(int*)((nint)a + 728));
		if (actXInterface != 0)
		{
			result = (ActXInterface*)fkb(actXInterface);
			if (result == null)
			{
				DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
				if (ptr != null)
				{
					result = (ActXInterface*)(*(int*)((nint)ptr + 252));
				}
			}
		}
		return result;
	}

	/// <summary>
	/// The string at offset 744 caches the status text. The text is copied and the event fires only
	/// when euh on the cached text and the new text returns nonzero.
	/// </summary>
	internal unsafe static void RaiseStatusLineText(ActXBaseControl* a, bt* text, int index)
	{
		ActXBaseControl* ptr = (ActXBaseControl*)((nint)a + 744);
		int num = ((euh((bt*)ptr, eto((cv*)text)) == 0) ? 0 : 1);
		if (num != 0)
		{
			etm((bt*)ptr, text);
			VcGantt vcGantt = (VcGantt)((GCHandle)new IntPtr(*(int*)((nint)a + 668))).Target;
			// The cache is updated before the event fires. index is narrowed to short for the
			// event.
			vcGantt.FireOnStatusLineText(eto((cv*)text), (short)index);
		}
	}

	/// <summary>
	/// Acts only when the value at offset 44 is nonzero. The event also needs either no
	/// multiproject or a nonzero parameter 76.
	/// </summary>
	internal unsafe static void RaiseDataRecordNotFound(ActXBaseControl* a, DyNode* dataRecord, int fieldIndex)
	{
		if (*(int*)((nint)a + 44) != 0)
		{
			DyMultiProject* ptr = (DyMultiProject*)(*(int*)((nint)a + 4));
			if (ptr == null || GetIntValue(*(DyParameterData**)((nint)ptr + 272), 76) != 0)
			{
				// Creates automation object type 1004 and initializes it with the value at offset
				// 44 and the record, then marks it read-only before its IDispatch is handed to the
				// event.
				VcDataRecord vcDataRecord = CreateAutomationObject(a, 1004);
				vcDataRecord.initialize((CObject*)a, *(int*)((nint)a + 44), dataRecord);
				vcDataRecord.setReadOnlyFlag(1);
				object iDispatch = vcDataRecord.GetIDispatch(0);
				((VcGantt)((GCHandle)new IntPtr(*(int*)((nint)a + 668))).Target).FireOnDataRecordNotFound(iDispatch, fieldIndex);
				// ExternalRelease runs after the event has returned.
				vcDataRecord.ExternalRelease();
			}
		}
	}
}
