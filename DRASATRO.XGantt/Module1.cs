using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Security;
using System.Diagnostics;
using DRASATRO.XGantt;

internal partial class Module1
{
    internal static unsafe int GetContainerOption11(DyObjectContainer* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 11, -1);
    }

    internal static unsafe void SetContainerOption10(DyObjectContainer* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 10, trueOrFalse, 0, -1);
    }

    internal static unsafe int GetContainerOption10(DyObjectContainer* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 10, -1);
    }

    internal static unsafe void SetContainerOption13(DyObjectContainer* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 13, trueOrFalse, 0, -1);
    }

    internal static unsafe int GetContainerOption13(DyObjectContainer* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 13, -1);
    }

    internal static unsafe void SetContainerOption1(DyObjectContainer* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 1, trueOrFalse, 0, -1);
    }

    internal static unsafe int GetContainerOption1(DyObjectContainer* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 1, -1);
    }

    internal static unsafe int GetLayerPosition(DyObjectContainer* a)
    {
        // Read as a measure with argument 21, unlike the plain integer reads on nearby attributes.
        return GetMeasureAttribute((DyAttribute*)a, 2, 21);
    }

    internal static unsafe int GetDraggingPolicy(DyObjectContainer* a)
    {
        return GetIntAttribute((DyAttribute*)a, 6, 100);
    }

    internal static unsafe int GetActiveMarkerPosition(DyObjectContainer* a)
    {
        return GetMeasureAttribute((DyAttribute*)a, 3, 21);
    }

    internal static unsafe int GetActiveTrackPosition(DyObjectContainer* a)
    {
        // Attribute 9 read as a measure with argument 0.
        return GetMeasureAttribute((DyAttribute*)a, 9, 0);
    }

    internal static unsafe void SetDynamicDetailDataProvisioning(DyObjectContainer* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 7, trueOrFalse, 0, -1);
    }

    internal static unsafe int HasDynamicDetailDataProvisioning(DyObjectContainer* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 7, -1);
    }

    [SecurityCritical]
    internal static unsafe void GetOffsets(DyObjectContainer* a, int* xOffset, int* yOffset)
    {
        // Both outputs are always written, so xOffset and yOffset must point to writable ints.
        // Attributes 4 and 5 are read with default 0.
        int num;
        int num2;
        num = GetIntAttribute((DyAttribute*)a, 4, 0);
        *xOffset = num;
        num2 = GetIntAttribute((DyAttribute*)a, 5, 0);
        *yOffset = num2;
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoBox GetBox(BoxHandle* a)
    {
        // The slot holds the raw 64-bit value of a GCHandle. Converting a zeroed slot, one already
        // freed by FreeBoxHandle, to a GCHandle throws, so the slot must be allocated first. A
        // null target comes back as null, and a target of another type throws
        // InvalidCastException.
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoBox)val2.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe BoxHandle* AssignBox(BoxHandle* a, NeAutoBox t)
    {
        // This retargets the handle already in the slot instead of allocating a new one, so the
        // slot value stays the same and stays valid for native holders that copied it.
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeBoxHandle(BoxHandle* a)
    {
        // The handle is released and the slot is then zeroed, so a second free or a later Get on
        // the same slot throws instead of reaching a recycled handle.
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe BoxHandle* AllocBoxHandle(BoxHandle* a)
    {
        // This creates a normal, unpinned handle with a null target. Whatever the slot held before
        // is overwritten, so a live handle in it has to be freed first or it is never released.
        // Fill it later with AssignBox.
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    internal static unsafe int GetHistogramVerticalAlignment(DyHistogram* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 1, -1);
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoCurve GetCurve(CurveHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoCurve)val2.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe CurveHandle* AssignCurve(CurveHandle* a, NeAutoCurve t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCurveHandle(CurveHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CurveHandle* AllocCurveHandle(CurveHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    internal static unsafe uint GetGroupFlags(DyBarGroup.GroupFlags* a)
    {
        // The first 32 bits of the flag field are read as the flags word.
        return (uint)(*((int*)a));
    }

    internal static int HasGroupFlag(uint flags, DyBarGroup.DyBarGroupFlag flag)
    {
        int num;
        // Every bit of the flag must be set for a 1. For a flag with several bits, a partial match
        // gives 0.
        if ((flags & (uint)(int)flag) != (uint)(int)flag)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return num;
    }

    internal static int GetFlagBit2(uint flags)
    {
        return (int)(flags >> 2) & 1;
    }

    internal static int GetFlagBit2Inverted(uint flags)
    {
        // Example: flags 4 gives 0, and flags 0 gives 1. Only bit 2 is looked at.
        return ~((int)(flags >> 2)) & 1;
    }

    internal static int HasNeitherFlag4Nor64(uint flags)
    {
        int num;
        // Masks 4 and 64 are bits 2 and 6. The result is 1 only when both are clear.
        if ((flags & 4) != 0 || (flags & 64) != 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return num;
    }

    internal static int GetFlagBit5(uint flags)
    {
        return (int)(flags >> 5) & 1;
    }

    internal static int GetFlagBit7(uint flags)
    {
        return (int)(flags >> 7) & 1;
    }

    internal static int GetFlagBit8(uint flags)
    {
        return (int)(flags >> 8) & 1;
    }

    internal static int HasAnyFlag5Or7Or8(uint flags)
    {
        int num;
        // Masks 32, 128 and 256 are bits 5, 7 and 8. Any one of them set gives 1.
        if ((flags & 128) == 0 && (flags & 256) == 0 && (flags & 32) == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return num;
    }

    internal static unsafe int IsDateLineOnTop(DyDateLine* a)
    {
        int num;
        // A negative value counts as on top, including -1. A value of zero or more counts as not
        // on top.
        if (GetIntAttribute((DyAttribute*)a, 3, -1) >= 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        return num;
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoDateLine GetDateLine(DateLineHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoDateLine)val2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DateLineHandle* AssignDateLine(DateLineHandle* a, NeAutoDateLine t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDateLineHandle(DateLineHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe DateLineHandle* AllocDateLineHandle(DateLineHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    internal static unsafe int GetRecordCount(DyDataRecordCollection* a)
    {
        return GetCollectionCount((VfCollection*)a);
    }

    internal static unsafe AFX_MSGMAP* GetElementPageMessageMap(NeAutoElementPPG* a)
    {
        AFX_MSGMAP* result = ElementPageMessageMap();
        return result;
    }

    internal static unsafe void ExchangeElementPageData(NeAutoElementPPG* a, CDataExchange* pDX)
    {
        BeginDialogDataExchange((DyBasePPGDialog*)a, pDX);
        // The first field of CDataExchange is MFC's save-and-validate flag. Zero means data flows
        // into the controls, so the controls are refreshed only when loading and not when saving.
        if (*(int*)pDX == 0)
        {
            HandleElementPageInit(a, DyBasePPGDialog.NeBAHandleInitDialogEnum.UpdateControls);
        }
        EndDialogDataExchange((DyBasePPGDialog*)a, pDX);
    }

    internal static unsafe DyFilterValue* FilterValueAt(std.FilterValueVector* a, ulong _Pos)
    {
        long num;
        // Each element takes 56 bytes, and the first word of the vector points at element 0. For
        // example, _Pos 3 lands 168 bytes past the start. There is no bounds check, so _Pos must
        // be below the element count.
        num = (long)(_Pos * 56);
        return (DyFilterValue*)(num + *(long*)a);
    }

    internal static unsafe DyFilterValue* FilterContainerValueAt(std.FilterValueVector* a, ulong _Pos)
    {
        long num;
        num = (long)(_Pos * 56);
        return (DyFilterValue*)(num + *(long*)a);
    }

    internal static unsafe std.FilterValueVectorVal* InitFilterValueVector(std.FilterValueVectorVal* a)
    {
        return a;
    }

    internal static unsafe void SetFilterCondition(DyFilter* a, int index, DyFilterValue* field, DyFilterValue* compOp, DyFilterValue* compVal, DyFilterValue* connOp)
    {
        AddFilterCondition(a, index, field, compOp, compVal, connOp);
    }

    internal static unsafe void ReleaseFormatFieldAccessor(NeAutoFormatFieldAccessor* a)
    {
        FreeFormatBaseHandle((FormatBaseHandle*)a);
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoFormatBase GetFormatBase(FormatBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoFormatBase)val2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe FormatBaseHandle* AssignFormatBase(FormatBaseHandle* a, NeAutoFormatBase t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeFormatBaseHandle(FormatBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe FormatBaseHandle* AllocFormatBaseHandle(FormatBaseHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoBase GetAutoBase(AutoBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoBase)val2.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoBase GetAutoBaseValue(AutoBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoBase)val2.Target;
    }

    internal static unsafe AutoBaseHandle* AssignAutoBase(AutoBaseHandle* a, AutoBaseHandle* r)
    {
        // The target is read from r and stored in a's own handle. Both handles then refer to the
        // same object, and freeing either one leaves the other valid.
        NeAutoBase obj = GetAutoBaseValue(r);
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = obj;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe AutoBaseHandle* AssignAutoBase(AutoBaseHandle* a, NeAutoBase t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeAutoBaseHandle(AutoBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    internal static unsafe AutoBaseHandle* AllocAutoBaseHandle(AutoBaseHandle* a, NeAutoBase t)
    {
        // The handle keeps t reachable for the garbage collector until FreeAutoBaseHandle is
        // called on this slot.
        IntPtr val = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe AutoBaseHandle* AllocAutoBaseHandle(AutoBaseHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe string GetString(StringHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (string)val2.Target;
    }

    internal static unsafe StringHandle* AssignString(StringHandle* a, StringHandle* r)
    {
        // This shares the string reference with r's handle and does not copy the slot value, so a
        // and r stay independently freeable.
        string obj = GetString(r);
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = obj;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe StringHandle* AssignString(StringHandle* a, string t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStringHandle(StringHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    internal static unsafe StringHandle* AllocStringHandle(StringHandle* a, string t)
    {
        // The string stays reachable until FreeStringHandle. A null t is allowed and gives an
        // empty handle.
        IntPtr val = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe StringHandle* AllocStringHandle(StringHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe Font GetFont(FontHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (Font)val2.Target;
    }

    internal static unsafe FontHandle* AssignFont(FontHandle* a, FontHandle* r)
    {
        // Both handles end up referring to one Font instance, so disposing it through one affects
        // what the other returns.
        Font obj = GetFont(r);
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = obj;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe FontHandle* AssignFont(FontHandle* a, Font t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeFontHandle(FontHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    internal static unsafe FontHandle* AllocFontHandle(FontHandle* a, Font t)
    {
        // The Font is kept alive by the handle but is not disposed when the handle is freed.
        IntPtr val = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe FontHandle* AllocFontHandle(FontHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoGridBase GetGridBase(GridBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoGridBase)val2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GridBaseHandle* AssignGridBase(GridBaseHandle* a, NeAutoGridBase t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGridBaseHandle(GridBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GridBaseHandle* AllocGridBaseHandle(GridBaseHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoGridAndLineBase GetGridAndLineBase(GridAndLineBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoGridAndLineBase)val2.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe GridAndLineBaseHandle* AssignGridAndLineBase(GridAndLineBaseHandle* a, NeAutoGridAndLineBase t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGridAndLineBaseHandle(GridAndLineBaseHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GridAndLineBaseHandle* AllocGridAndLineBaseHandle(GridAndLineBaseHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    internal static int ResolveFlagState(uint flags)
    {
        int num;
        // Bit 13 (8192) takes priority and forces 0. Otherwise bit 12 (4096) forces 1. Otherwise
        // bit 0 decides. Example: 0x3001 gives 0, 0x1000 gives 1, and 0x0001 gives 1.
        if ((flags & 8192) != 0)
        {
            num = 0;
        }
        else if ((flags & 4096) != 0)
        {
            num = 1;
        }
        else
        {
            num = (int)(flags & 1);
        }
        return num;
    }

    internal static int GetFlagBit12(uint flags)
    {
        return (int)(flags >> 12) & 1;
    }

    internal static int GetFlagBit13(uint flags)
    {
        return (int)(flags >> 13) & 1;
    }

    internal static unsafe DyBarGroup* CurrentBarGroup(DyBarGroup.IteratorBase* a)
    {
        return BarGroupIteratorBaseCurrent(a);
    }

    internal static unsafe DyBarGroup* CurrentGroupListEntry(DyBarGroup.GroupListIteratorBase* a)
    {
        return GroupListIteratorBaseCurrent(a);
    }

    internal static unsafe DyBarGroup* IteratorCurrent(DyBarGroup.Iterator* a)
    {
        return BarGroupIteratorBaseCurrent((DyBarGroup.IteratorBase*)a);
    }

    internal static unsafe DyBarGroup* IteratorValue(DyBarGroup.Iterator* a)
    {
        return BarGroupIteratorBaseCurrent((DyBarGroup.IteratorBase*)a);
    }

    internal static unsafe DyBarGroup.GroupListIterator* InitGroupListIterator(DyBarGroup.GroupListIterator* a, DyBarGroup* group)
    {
        // The base part is constructed in place over the same memory, and the caller's pointer is
        // returned unchanged.
        ConstructGroupListIteratorBase((DyBarGroup.GroupListIteratorBase*)a, group);
        DyBarGroup.GroupListIterator* ptr = a;
        return ptr;
    }

    internal static unsafe DyBarGroup* GroupListIteratorCurrent(DyBarGroup.GroupListIterator* a)
    {
        return GroupListIteratorBaseCurrent((DyBarGroup.GroupListIteratorBase*)a);
    }

    internal static unsafe DyBarGroup* GroupListIteratorValue(DyBarGroup.GroupListIterator* a)
    {
        return GroupListIteratorBaseCurrent((DyBarGroup.GroupListIteratorBase*)a);
    }

    internal static unsafe DyBarGroup* GroupHandlerBaseCurrent(DyGroupHandler.IteratorBase* a)
    {
        return GroupHandlerIteratorBaseCurrent(a);
    }

    internal static unsafe DyBarGroup* GroupHandlerIteratorCurrent(DyGroupHandler.Iterator* a)
    {
        return GroupHandlerIteratorBaseCurrent((DyGroupHandler.IteratorBase*)a);
    }

    internal static unsafe DyBarGroup* GroupHandlerIteratorValue(DyGroupHandler.Iterator* a)
    {
        return GroupHandlerIteratorBaseCurrent((DyGroupHandler.IteratorBase*)a);
    }

    internal static unsafe void AdvanceGroupHandlerIterator(DyGroupHandler.Iterator* a)
    {
        AdvanceGroupHandlerIteratorBase((DyGroupHandler.IteratorBase*)a);
    }

    internal static unsafe void GetNextBarGroupAssoc(GlyphCache* a, __POSITION** rPosition, NativeMemory.NativeValue* rKey, DyBarGroup** rValue)
    {
        // The bar group cache is walked as a string-to-pointer map. rPosition is advanced by the
        // call and drives the iteration.
        GetNextMapAssoc((CMapStringToPtr*)a, rPosition, rKey, (void**)rValue);
    }

    internal static unsafe int GetHistogramBaseline(DyHistogram* a)
    {
        return GetIntAttribute((DyAttribute*)a, 2, 0);
    }

    internal static unsafe int GetHistogramMaxValue(DyHistogram* a)
    {
        // Defaults to 10 when unset.
        return GetIntAttribute((DyAttribute*)a, 3, 10);
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoInterval GetInterval(IntervalHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoInterval)val2.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe IntervalHandle* AssignInterval(IntervalHandle* a, NeAutoInterval t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeIntervalHandle(IntervalHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe IntervalHandle* AllocIntervalHandle(IntervalHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    internal static unsafe int GetLayerZPos(DyLayerBase* a)
    {
        return GetIntAttribute((DyAttribute*)a, 7, -1);
    }

    internal static unsafe int GetLayerYPos(DyLayerBase* a)
    {
        return GetIntAttribute((DyAttribute*)a, 6, -1);
    }

    internal static unsafe int GetMinTrackWidth(DyLayerBase* a)
    {
        // Defaults to 300 when unset.
        return GetIntAttribute((DyAttribute*)a, 31, 300);
    }

    internal static unsafe int GetRowExtent(DyLayerBase* a)
    {
        return GetIntAttribute((DyAttribute*)a, 45, 0);
    }

    internal static unsafe int GetLayerWidth(DyLayerBase* a)
    {
        return GetMeasureAttribute((DyAttribute*)a, 14, 0);
    }

    internal static unsafe void SetOldLayerWidthCalculation(DyLayerBase* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 16, trueOrFalse, 0, -1);
    }

    internal static unsafe int HasOldLayerWidthCalculation(DyLayerBase* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 16, -1);
    }

    internal static unsafe int GetLayerHeight(DyLayerBase* a)
    {
        return GetMeasureAttribute((DyAttribute*)a, 15, 2);
    }

    internal static unsafe int GetMinRowHeight(DyLayerBase* a)
    {
        // Defaults to 1, not 0, when unset.
        return GetIntAttribute((DyAttribute*)a, 33, 1);
    }

    internal static unsafe int GetMinimumTrackHeight(DyLayerBase* a)
    {
        return GetIntAttribute((DyAttribute*)a, 32, 0);
    }

    internal static unsafe void SetAutoTrackSize(DyLayerBase* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 41, trueOrFalse, 0, -1);
    }

    internal static unsafe int IsAutoTrackSize(DyLayerBase* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 41, -1);
    }

    internal static unsafe void SetAllowShortZoom(DyLayerBase* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 42, trueOrFalse, 0, -1);
    }

    internal static unsafe int IsShortZoomAllowed(DyLayerBase* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 42, -1);
    }

    internal static unsafe int GetNextLayerPosition(DyLayerBase* a)
    {
        return GetIntAttribute((DyAttribute*)a, 18, -1);
    }

    internal static unsafe int GetPrevLayerPosition(DyLayerBase* a)
    {
        return GetIntAttribute((DyAttribute*)a, 19, -1);
    }

    [SecuritySafeCritical]
    internal static unsafe NeAutoLayer GetLayer(LayerHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        return (NeAutoLayer)val2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe LayerHandle* AssignLayer(LayerHandle* a, NeAutoLayer t)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        val2.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLayerHandle(LayerHandle* a)
    {
        IntPtr val = new IntPtr(*(long*)a);
        GCHandle val2 = (GCHandle)val;
        ((GCHandle)val2).Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe LayerHandle* AllocLayerHandle(LayerHandle* a)
    {
        IntPtr val = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)val.ToPointer();
        return a;
    }

    internal static unsafe AFX_MSGMAP* GetLayoutPageMessageMap(NeAutoLayoutPPG* a)
    {
        AFX_MSGMAP* result = LayoutPageMessageMap();
        return result;
    }

    internal static unsafe void OnLayoutPageToggle(NeAutoLayoutPPG* a)
    {
        // Change 1 is reported before the controls are updated, so the update sees the page
        // already marked as changed.
        NotifyPageChange((NeBABasePPGDialog*)a, 1);
        UpdateLayoutPageControls(a);
    }

    internal static unsafe void OnLayoutPageChange32(NeAutoLayoutPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 32);
    }

    internal static unsafe void OnLayoutPageChange1(NeAutoLayoutPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 1);
    }

    internal static unsafe void OnLayoutPageChange2(NeAutoLayoutPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 2);
    }

    internal static unsafe void OnLayoutPageChange4(NeAutoLayoutPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 4);
    }

    internal static unsafe long OnLayoutPageMessage(NeAutoLayoutPPG* a, ulong wParam, long lParam)
    {
        // Only 15052 and 15053 are handled, mapping to changes 8 and 16. Other values and wParam
        // are ignored, and 0 is always returned.
        if (lParam != 15052)
        {
            if (lParam == 15053)
            {
                NotifyPageChange((NeBABasePPGDialog*)a, 16);
            }
        }
        else
        {
            NotifyPageChange((NeBABasePPGDialog*)a, 8);
        }
        return 0L;
    }

    internal static unsafe AFX_MSGMAP* GetLinkPageMessageMap(NeAutoLinkPPG* a)
    {
        AFX_MSGMAP* result = LinkPageMessageMap();
        return result;
    }

    internal static unsafe void OnLinkPageChange32(NeAutoLinkPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 32);
    }

    internal static unsafe void OnLinkPageChange64(NeAutoLinkPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 64);
    }

    internal static unsafe void OnLinkPageToggle(NeAutoLinkPPG* a)
    {
        // The toggle marks changes 512, 8, 16, 32 and 4 in this order, then refreshes the
        // controls, so the controls are rebuilt after every affected change is recorded.
        NotifyPageChange((NeBABasePPGDialog*)a, 512);
        NotifyPageChange((NeBABasePPGDialog*)a, 8);
        NotifyPageChange((NeBABasePPGDialog*)a, 16);
        NotifyPageChange((NeBABasePPGDialog*)a, 32);
        NotifyPageChange((NeBABasePPGDialog*)a, 4);
        UpdateLinkPageControls(a);
    }

    internal static unsafe void OnLinkPageChange8(NeAutoLinkPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 8);
    }

    internal static unsafe void OnLinkPageChange16(NeAutoLinkPPG* a)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 16);
    }

    internal static unsafe long OnLinkPageMessage(NeAutoLinkPPG* a, ulong wParam, long lParam)
    {
        // Any message reports change 256 whatever its parameters, and the result is always 0.
        NotifyPageChange((NeBABasePPGDialog*)a, 256);
        return 0L;
    }

    internal static unsafe void OnLinkPageDefault(NeAutoLinkPPG* a)
    {
        CallDefaultWindowHandler((CWnd*)a);
    }

    internal static unsafe long OnLinkPageUpdateMessage(NeAutoLinkPPG* a, ulong wParam, long lParam)
    {
        NotifyPageChange((NeBABasePPGDialog*)a, 256);
        return 0L;
    }

    internal static unsafe int GetGroupLevelOption24(DyBarGroupLevelInfo* a)
    {
        return GetIntAttribute((DyAttribute*)a, 24, -1);
    }

    internal static unsafe int GetGroupLevelFlag28(DyBarGroupLevelInfo* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 28, -1);
    }

    internal static unsafe void SetGridVisible(DyBarGroupLevelInfo* a, int gridAndLineBaseType, int trueOrFalse)
    {
        // The attribute number depends on gridAndLineBaseType, so each grid type keeps its own
        // visibility setting on the same level info.
        SetBoolAttribute((DyAttribute*)a, GridAttributeId(gridAndLineBaseType), trueOrFalse, 0, -1);
    }

    internal static unsafe int IsGridVisible(DyBarGroupLevelInfo* a, int gridAndLineBaseType)
    {
        return GetBoolAttribute((DyAttribute*)a, GridAttributeId(gridAndLineBaseType), -1);
    }

    internal static unsafe void SetLineVisible(DyBarGroupLevelInfo* a, int gridAndLineBaseType, int trueOrFalse)
    {
        // The line setting uses a separate attribute mapping from the grid setting, so grid and
        // line visibility for one type change independently.
        SetBoolAttribute((DyAttribute*)a, LineAttributeId(gridAndLineBaseType), trueOrFalse, 0, -1);
    }

    internal static unsafe int IsLineVisible(DyBarGroupLevelInfo* a, int gridAndLineBaseType)
    {
        return GetBoolAttribute((DyAttribute*)a, LineAttributeId(gridAndLineBaseType), -1);
    }

    internal static unsafe void SetGroupLevelFlag9(DyBarGroupLevelInfo* a, int trueOrFalse)
    {
        SetBoolAttribute((DyAttribute*)a, 9, trueOrFalse, 0, -1);
    }

    internal static unsafe int GetGroupLevelFlag9(DyBarGroupLevelInfo* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 9, -1);
    }

    internal static unsafe int GetGroupHeight(DyBarGroupLevelInfo* a)
    {
        // This reads the same attribute number 45 as GetRowExtent, here on the group level info.
        return GetIntAttribute((DyAttribute*)a, 45, 0);
    }

    internal static unsafe int GetGroupLevelMeasure32(DyBarGroupLevelInfo* a)
    {
        return GetMeasureAttribute((DyAttribute*)a, 32, 0);
    }

    internal static unsafe int GetGroupLevelFlag27(DyBarGroupLevelInfo* a)
    {
        return GetBoolAttribute((DyAttribute*)a, 27, -1);
    }

    /// <summary>
    /// Throws the typed exception for an engine error. The message id is handed on as it is, as
    /// the exception's text; a type without a (string) constructor is made with its own.
    /// </summary>
    internal static void ThrowAutomationException(Type type, int messageId)
    {
        VcGantt.throwException(type, messageId.ToString(System.Globalization.CultureInfo.InvariantCulture));
        throw (Exception)Activator.CreateInstance(type, true);
    }

    /// <summary>
    /// The control keeps the wrappers registered for disposing in a list whose GCHandle sits at
    /// offset 760 of the native control; the list is made on first use.
    /// </summary>
    internal static unsafe System.Collections.ArrayList GetDisposingList(DRASATRO.XGantt.ActXBaseControl* control)
    {
        long* slot = (long*)((byte*)control + 760);
        if (*slot == 0)
        {
            *slot = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new System.Collections.ArrayList()));
        }
        return (System.Collections.ArrayList)GCHandle.FromIntPtr((IntPtr)(*slot)).Target;
    }

    /// <summary>
    /// Registers a wrapper with its control, which disposes it when it goes; once only.
    /// </summary>
    internal static unsafe void RegisterForDisposing(DRASATRO.XGantt.ActXBaseControl* control, NeAutoCmdTarget target)
    {
        if (target.isRegisteredForDisposing() == 0)
        {
            GetDisposingList(control).Add(target);
            target.registerForDisposing();
        }
    }

    /// <summary>
    /// Takes a wrapper off its control's list and disposes it, unless that already happened.
    /// </summary>
    internal static unsafe void DeregisterAndDispose(DRASATRO.XGantt.ActXBaseControl* control, NeAutoCmdTarget target)
    {
        GetDisposingList(control).Remove(target);
        target.deRegisterForDisposing();
        if (target.isDisposed() == 0)
        {
            target.dispose();
        }
    }

    /// <summary>
    /// Reports that a read-only record was to be changed: unless the caller only asks (getFlag),
    /// VcDataObjectReadOnlyException is thrown with the given text.
    /// </summary>
    internal static unsafe void RaiseReadOnlyError(NativeMemory.NativeValue* text, int getFlag)
    {
        if (getFlag == 0)
        {
            VcGantt.throwException(typeof(VcDataObjectReadOnlyException), NeAutoCmdTarget.fromCString(text));
        }
    }
}
