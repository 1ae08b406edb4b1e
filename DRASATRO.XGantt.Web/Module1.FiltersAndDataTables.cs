/*
 * Provides small helpers over native structures reached through raw pointers at fixed byte
 * offsets: flag tests on bar groups, a bounds-checked int array with archive transfer, filter
 * value arrays of 40-byte elements, and links between data tables, fields and handlers. The
 * archive routines check bit 1 of the archive's int at offset 24 and then send or receive the
 * element count before moving the elements in chunks, raising MFC exceptions on failure. Several
 * families of slot helpers keep a GCHandle's integer value in a native slot. Within each family,
 * one allocates an empty handle, one sets its target, one reads the target back as a managed type,
 * and one frees the handle and zeroes the slot, so allocation must come before the other calls and
 * freeing must come last. The iterator helpers seed a position from a group's int at offset 60.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    internal static int dyt(uint flags)
    {
        // Returns 1 when bit 256 is set, else 0. The int result is used as a boolean flag.
        return (flags & 256u) == 256u ? 1 : 0;
    }

    internal static unsafe int dyu(DyBarGroup* group)
    {
        // The flags word sits at offset 84 of the group. dyo, dyp, dys and edq read the same word.
        uint flags = (uint)*(int*)((byte*)group + 84);
        int result;
        // The result is 1 if any of bits 128, 256 or 32 is set. For example, flags 0x20 give 1,
        // while flags 0x41 set none of the three bits and give 0.
        if ((flags & 128u) != 128u && (flags & 256u) != 256u && (flags & 32u) != 32u)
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
    /// Applies the same three-bit test as the pointer overload to a flags value the caller already
    /// holds, so the two overloads must stay in step.
    /// </summary>
    internal static int dyu(uint flags)
    {
        int result;
        if ((flags & 128u) != 128u && (flags & 256u) != 256u && (flags & 32u) != 32u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result;
    }

    internal static unsafe int dyx(uq* array)
    {
        // The element count is the int at offset 8. dyy and dza use the same field.
        return *(int*)((byte*)array + 8);
    }

    internal static unsafe int* dyy(uq* array, int nIndex)
    {
        // Accepts indexes 0 up to count-1. The element storage starts at the pointer held at
        // offset 4, with 4-byte ints, so index 3 resolves to base+12.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
        {
            return (int*)(nIndex * 4 + *(int*)((byte*)array + 4));
        }
        // AfxThrowInvalidArgException throws, so the null return after it is not reached in normal
        // flow.
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void dza(uq* array, CArchive* archive)
    {
        // When bit 1 of the archive's int at offset 24 is clear, the current count is passed to
        // eug. When it is set, the count comes from eud and is handed to dzc with -1 before the
        // elements move.
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            eug(archive, (uint)*(int*)((byte*)array + 8));
        }
        else
        {
            uint count = eud(archive);
            dzc(array, (int)count, -1);
        }
        // The count and data pointer are read again at this point, after dzc may have run, so the
        // element transfer uses the array's state after that call.
        dze(archive, (int*)*(int*)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    internal static unsafe void dzd(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        // memcpy_s results 0 and 80 are accepted silently, 12 raises a memory exception, and any
        // other result raises an invalid-argument exception.
        switch (memcpy_s(_S1, _S1max, _S2, _N))
        {
            case 0:
            case 80:
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    internal static unsafe void dze(CArchive* ar, int* pElements, int nCount)
    {
        // A null element pointer is rejected only when there is something to transfer. A zero
        // count with a null pointer passes, and the loops below do not run.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        int* current = pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Chunks are capped at 536870911 ints, so chunk*4 is at most 2147483644 and the
                // byte count cannot overflow a uint. A count of 10 moves in one chunk of 40 bytes.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                eue(ar, (void*)current, chunk * 4u);
                remaining -= chunk;
                // Pointer arithmetic on int* advances by chunk*4 bytes, which keeps the position
                // in step with the bytes already transferred.
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                // When the archive bit is set, each chunk must come back from euf at full length.
                // Any shortfall ends the transfer with an archive exception.
                if (euf(ar, (void*)current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    internal static int AfxCrtErrorCheck(int error)
    {
        // Uses the same mapping as dzd. Accepted codes 0 and 80 are returned unchanged, and other
        // codes throw, so the final return 0 is only a fallback after the MFC throw.
        switch (error)
        {
            case 0:
            case 80:
                return error;
            case 12:
                AfxThrowMemoryException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
        return 0;
    }

    internal static unsafe DyDataTableFieldHandler* dzg(DyDataTable* table)
    {
        // Reads the handler pointer stored at offset 704 of the table. dzh reads a table pointer
        // stored at offset 84 of a handler.
        return (DyDataTableFieldHandler*)*(int*)((byte*)table + 704);
    }

    internal static unsafe DyDataTable* dzh(DyDataTableFieldHandler* handler)
    {
        return (DyDataTable*)*(int*)((byte*)handler + 84);
    }

    internal static unsafe uv* dzi(DyAttribute* attribute)
    {
        return (uv*)*(int*)((byte*)attribute + 680);
    }

    internal static unsafe int dzk(DyDateLine* dateLine)
    {
        // Returns 1 when attribute index 3 is negative. Because the default is -1, an attribute
        // that is absent also yields 1.
        return GetIntAttribute((DyAttribute*)dateLine, 3, -1) < 0 ? 1 : 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe uw* dzo(uw* slot)
    {
        // Allocates a handle with no target and stores its value as a 32-bit int in the slot. The
        // handle stays allocated until dzp frees it.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void dzp(uw* slot)
    {
        // Rebuilds the handle from the stored int and frees it. The slot is then zeroed so the
        // freed value is not kept.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe uw* dzq(uw* slot, DRASATRO.XGantt.Web.NeAutoDateLine t)
    {
        // The slot must already hold a handle from dzo. Only the target changes, and the handle
        // value stays the same.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe DRASATRO.XGantt.Web.NeAutoDateLine dzr(uw* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        // Returns null when no target has been set, because the cast of null succeeds.
        return (DRASATRO.XGantt.Web.NeAutoDateLine)handle.Target;
    }

    internal static unsafe __POSITION* dzs(uv* map)
    {
        int position = 0;
        // The result is null when the map's int at offset 12 is zero. Otherwise it is all bits set
        // (~0, that is -1), used only as a non-null start position. For example, a value of 5
        // gives 0xFFFFFFFF.
        if (*(int*)((byte*)map + 12) != 0)
        {
            position = ~position;
        }
        return (__POSITION*)position;
    }

    internal static unsafe int dzu(DyDataRecordCollection* records)
    {
        return GetCollectionCount((VfCollection*)records);
    }

    internal static unsafe int dzv(DyDataTable* table)
    {
        // A table with no record collection at offset 712 reports 0 instead of dereferencing a
        // null pointer.
        uint records = (uint)*(int*)((byte*)table + 712);
        if (records != 0u)
        {
            return GetCollectionCount((VfCollection*)records);
        }
        return 0;
    }

    internal static unsafe DyDataTable* dzw(DyDataTableField* field)
    {
        return (DyDataTable*)*(int*)((byte*)field + 692);
    }

    internal static unsafe DyDataRecordCollection* dzx(DyDataTable* table)
    {
        uint records = (uint)*(int*)((byte*)table + 712);
        if (records != 0u)
        {
            // fwn runs on the collection before it is returned. The field at offset 712 is read
            // again afterwards, so any change fwn makes to it is reflected in the result.
            fwn((DyDataRecordCollection*)records);
        }
        return (DyDataRecordCollection*)*(int*)((byte*)table + 712);
    }

    internal static unsafe ATL.bt* dzy(DyGlobalDataHolder* holder)
    {
        // Returns an address inside the holder, at offset 244, rather than a pointer loaded from
        // it.
        return (ATL.bt*)((byte*)holder + 244);
    }

    internal static unsafe void eae(NeAutoElementPPG* page, CDataExchange* pDX)
    {
        // fmj runs before fmi on the same data exchange.
        fmj((DyBasePPGDialog*)page, pDX);
        fmi((DyBasePPGDialog*)page, pDX);
    }

    internal static unsafe int eaf(NeAutoElementPPG* page, int callType)
    {
        // Only call type 1 triggers fmh. Every call type returns 1.
        if (callType == 1)
        {
            fmh((DyBasePPGDialog*)page, 1);
        }
        return 1;
    }

    internal static unsafe uint eah(DyFilterValueArr* array)
    {
        // Computes the element count from the begin pointer at offset 0 and the end pointer at
        // offset 4, with 40-byte elements. Begin 1000 and end 1120 give 3.
        return (uint)((*(int*)((byte*)array + 4) - *(int*)array) / 40);
    }

    internal static unsafe DyFilterValue* eai(DyFilterValueArr* array, int _P)
    {
        int first = *(int*)array;
        // An out-of-range index does not throw. It returns the element embedded at offset 16 of
        // the array object, so callers always receive a usable pointer.
        if (_P < (*(int*)((byte*)array + 4) - first) / 40 && _P >= 0)
        {
            return (DyFilterValue*)(_P * 40 + first);
        }
        return (DyFilterValue*)((byte*)array + 16);
    }

    internal static unsafe int eaj(DyFilterValue* value)
    {
        return *(int*)((byte*)value + 4);
    }

    internal static unsafe int eak(DyFilterValue* value)
    {
        return *(int*)((byte*)value + 8);
    }

    internal static unsafe int eal(DyFilterValue* value)
    {
        return *(int*)((byte*)value + 12);
    }

    internal static unsafe int eam(DyFilterValue* value)
    {
        return *(int*)((byte*)value + 24);
    }

    internal static unsafe void ean(DyFilterValue* value, int id)
    {
        *(int*)((byte*)value + 24) = id;
    }

    internal static unsafe DyFilterValueArr* eao(DyFilterValue* value)
    {
        // Returns the array pointer at offset 20 only when the int at offset 12 equals 1. Any
        // other value gives null.
        if (*(int*)((byte*)value + 12) == 1)
        {
            return (DyFilterValueArr*)*(int*)((byte*)value + 20);
        }
        return null;
    }

    internal static unsafe DyFilterValueArr* eap(DyFilter* filter)
    {
        // The value array is embedded at offset 700 of the filter. eba and ebe address the same
        // begin and end words at offsets 700 and 704.
        return (DyFilterValueArr*)((byte*)filter + 700);
    }

    internal static unsafe NeBAListItemObList* eaq(DyFilterHandler* handler)
    {
        return (NeBAListItemObList*)*(int*)((byte*)handler + 48);
    }

    internal static unsafe DyFilterValue* ear(std.ia* vector, uint _Pos)
    {
        // There is no bounds check here, unlike eai. _Pos*40 is added directly to the begin
        // pointer, so a position past the end reads outside the array.
        return (DyFilterValue*)((int)(_Pos * 40u) + *(int*)vector);
    }

    internal static unsafe int eas(NeBAInterface* baInterface, int tableIndex)
    {
        // The ints start at offset 64, one per table index, so tableIndex 2 reads offset 72. The
        // index is not range-checked.
        return *(int*)((byte*)baInterface + 64 + tableIndex * 4);
    }

    internal static unsafe void eat(DyFilterValueArr* array, DyFilterValue* value)
    {
        // Passes the current element count as the position, which is one past the last element,
        // together with the value.
        fxg(array, (*(int*)((byte*)array + 4) - *(int*)array) / 40, value);
    }

    internal static unsafe DyFilterValue* gqa(DyFilterValueArr* array, int _P)
    {
        // Uses the same checked lookup and the same offset-16 fallback as eai.
        int first = *(int*)array;
        if (_P < (*(int*)((byte*)array + 4) - first) / 40 && _P >= 0)
        {
            return (DyFilterValue*)(_P * 40 + first);
        }
        return (DyFilterValue*)((byte*)array + 16);
    }

    internal static unsafe int eau(DyFilterValue* value)
    {
        // eau and eaw both read offset 20, which eav writes. In eaz and eao, this same slot can
        // instead hold a pointer.
        return *(int*)((byte*)value + 20);
    }

    internal static unsafe void eav(DyFilterValue* value, int op)
    {
        *(int*)((byte*)value + 20) = op;
    }

    internal static unsafe int eaw(DyFilterValue* value)
    {
        return *(int*)((byte*)value + 20);
    }

    internal static unsafe int eaz(DyFilterValue* value)
    {
        // When the int at offset 4 equals 4, offset 20 holds a pointer to a string object, which
        // is parsed with _wtoi (non-numeric text gives 0). Otherwise the int at offset 20 is
        // returned as it is.
        if (*(int*)((byte*)value + 4) == 4)
        {
            return _wtoi(eto((ATL.bt*)*(int*)((byte*)value + 20)));
        }
        return *(int*)((byte*)value + 20);
    }

    internal static unsafe DyFilterValue* eba(DyFilter* filter, int i)
    {
        DyFilterValueArr* values = (DyFilterValueArr*)((byte*)filter + 700);
        DyFilterValue* result;
        int first = *(int*)values;
        // Uses the same bounds rule and offset-16 fallback as eai, applied to the array embedded
        // at offset 700 of the filter.
        if (i < (*(int*)((byte*)values + 4) - first) / 40 && i >= 0)
        {
            result = (DyFilterValue*)(i * 40 + first);
        }
        else
        {
            result = (DyFilterValue*)((byte*)values + 16);
        }
        return result;
    }

    internal static unsafe std.ia* bzv(std.ia* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe DyFilterValue* gqb(std.ia* vector, uint _Pos)
    {
        // Applies the same unchecked 40-byte stride as ear.
        return (DyFilterValue*)((int)(_Pos * 40u) + *(int*)vector);
    }

    internal static unsafe std.ic* cae(std.ic* list)
    {
        // Returns the argument unchanged.
        return list;
    }

    internal static unsafe int ebb(DyFilterValue* value)
    {
        return *(int*)((byte*)value + 16);
    }

    internal static unsafe void ebc(DyFilter* filter, int tableType)
    {
        *(int*)((byte*)filter + 764) = tableType;
    }

    internal static unsafe void ebd(DyFilter* filter, int index, DyFilterValue* field, DyFilterValue* compOp, DyFilterValue* compVal, DyFilterValue* connOp)
    {
        fxy(filter, index, field, compOp, compVal, connOp);
    }

    internal static unsafe int ebe(DyFilter* filter)
    {
        // Divides the byte span by 40 to get the number of values, then by 4 to get groups of
        // four. 320 bytes are 8 values, which make 2 groups, and 7 values make 1 because the
        // division truncates.
        return (*(int*)((byte*)filter + 704) - *(int*)((byte*)filter + 700)) / 40 / 4;
    }

    internal static unsafe void ebf(VfDCUser* user, int contextVcDCIndex)
    {
        // The new index is stored only when none is set yet (-1) or when the caller passes -1 to
        // clear it. For example, a stored index of 2 is not replaced by 5.
        if (*(int*)((byte*)user + 20) == -1 || contextVcDCIndex == -1)
        {
            *(int*)((byte*)user + 20) = contextVcDCIndex;
        }
    }

    internal static unsafe void ebg(DyAttribute* attribute, int theArrayIndex, ATL.bt* theString, int thePos)
    {
        // Each array index selects a 4-byte string slot starting at offset 52, so index 3 uses
        // offset 64. Entries are separated by commas.
        fyg((ATL.bt*)((byte*)attribute + 52 + theArrayIndex * 4), theString, thePos, ',');
    }

    internal static unsafe int ebi(DyParameterData* data)
    {
        return *(int*)((byte*)data + 2280);
    }

    internal static unsafe void ebj(NeBAListItemObject* item, int mappingStatus)
    {
        *(int*)((byte*)item + 36) = mappingStatus;
    }

    internal static unsafe DyFormat* ebk(NeAutoFormatFieldAccessor* accessor)
    {
        return (DyFormat*)*(int*)((byte*)accessor + 8);
    }

    internal static unsafe int ebo(NeAutoFormatFieldAccessor* accessor, int theArrayIndex, int theDefaultValue)
    {
        // The attribute pointer is at offset 8 of the accessor, and the short at offset 4 supplies
        // the position passed to GetIntAttribute.
        return GetIntAttribute((DyAttribute*)*(int*)((byte*)accessor + 8), theArrayIndex, (int)*(short*)((byte*)accessor + 4), theDefaultValue);
    }

    internal static unsafe void ebq(NeAutoFormatFieldAccessor* accessor, short attrIndex, ATL.bt* value)
    {
        // Uses the same slot addressing as ebg, 52 plus attrIndex*4 from the accessor's attribute,
        // with the short at offset 4 as the position.
        fyg((ATL.bt*)(attrIndex * 4 + *(int*)((byte*)accessor + 8) + 52), value, *(short*)((byte*)accessor + 4), ',');
    }

    internal static unsafe int ebr(NeAutoFormatFieldAccessor* accessor, int theArrayIndex)
    {
        return GetBoolAttribute((DyAttribute*)*(int*)((byte*)accessor + 8), theArrayIndex, *(short*)((byte*)accessor + 4));
    }

    internal static unsafe void ebs(NeAutoFormatFieldAccessor* accessor, int theArrayIndex, int bEntry, int yesNoStringAsVarchartString)
    {
        SetBoolAttribute((DyAttribute*)*(int*)((byte*)accessor + 8), theArrayIndex, bEntry, yesNoStringAsVarchartString, *(short*)((byte*)accessor + 4));
    }

    internal static unsafe void ebu(NeAutoFormatFieldAccessor* accessor)
    {
        // Treats the accessor's first word as a handle value, then frees the handle and zeroes
        // that word.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)accessor);
        handle.Free();
        *(int*)accessor = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe vv* ebv(vv* slot)
    {
        // Begins the handle lifecycle for the NeAutoFormatBase slot, which runs in the same
        // allocate, set, get and free order as dzo to dzr.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ebw(vv* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe vv* ebx(vv* slot, DRASATRO.XGantt.Web.NeAutoFormatBase t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe DRASATRO.XGantt.Web.NeAutoFormatBase eby(vv* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (DRASATRO.XGantt.Web.NeAutoFormatBase)handle.Target;
    }

    internal static unsafe void ece(NeAutoFontNotify* notify)
    {
        // Clears the target of the handle stored at offset 60 but leaves the handle allocated, so
        // the slot can receive a new target later.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((byte*)notify + 60));
        handle.Target = null;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe vy* ech(vy* slot)
    {
        // Begins the handle lifecycle for the Font slot. Freeing is done by eci.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void eci(vy* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe vy* ecj(vy* slot, System.Drawing.Font t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Drawing.Font eck(vy* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (System.Drawing.Font)handle.Target;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe vz* ecl(vz* slot)
    {
        // Begins the handle lifecycle for the string slot. Freeing is done by ecm.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ecm(vz* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe vz* ecn(vz* slot, string t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe string eco(vz* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (string)handle.Target;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe wa* ecp(wa* slot)
    {
        // Begins the handle lifecycle for the NeAutoBase slot. Freeing is done by ecq.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ecq(wa* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe wa* ecr(wa* slot, DRASATRO.XGantt.Web.NeAutoBase t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe DRASATRO.XGantt.Web.NeAutoBase ecs(wa* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (DRASATRO.XGantt.Web.NeAutoBase)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe DRASATRO.XGantt.Web.NeAutoBase ect(wa* slot)
    {
        // Behaves the same as ecs, reading the same handle and casting its target the same way.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (DRASATRO.XGantt.Web.NeAutoBase)handle.Target;
    }

    internal static unsafe int ecu(NeBAListItemObList* list)
    {
        return *(int*)((byte*)list + 28);
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe wd* ecy(wd* slot)
    {
        // Begins the handle lifecycle for the NeAutoGridBase slot. Freeing is done by ecz.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ecz(wd* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe wd* eda(wd* slot, DRASATRO.XGantt.Web.NeAutoGridBase t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe DRASATRO.XGantt.Web.NeAutoGridBase edb(wd* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (DRASATRO.XGantt.Web.NeAutoGridBase)handle.Target;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe wg* edf(wg* slot)
    {
        // Begins the handle lifecycle for the NeAutoGridAndLineBase slot. Freeing is done by edg.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)slot = handle.ToInt32();
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void edg(wg* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Free();
        *(int*)slot = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe wg* edh(wg* slot, DRASATRO.XGantt.Web.NeAutoGridAndLineBase t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        handle.Target = t;
        return slot;
    }

    [SecuritySafeCritical]
    internal static unsafe DRASATRO.XGantt.Web.NeAutoGridAndLineBase edi(wg* slot)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)slot);
        return (DRASATRO.XGantt.Web.NeAutoGridAndLineBase)handle.Target;
    }

    internal static unsafe VfDCUser* edj(DyBarGroup* group)
    {
        return (VfDCUser*)*(int*)((byte*)group + 112);
    }

    internal static unsafe int edk(DyBarGroup* group)
    {
        // Reads the int at offset 4, which edm writes.
        return *(int*)((byte*)group + 4);
    }

    internal static unsafe DyBarGroup* edl(DyBarGroup* group)
    {
        return (DyBarGroup*)*(int*)((byte*)group + 96);
    }

    internal static unsafe void edm(DyBarGroup* group, int trueOrFalse)
    {
        *(int*)((byte*)group + 4) = trueOrFalse;
    }

    internal static unsafe int edn(DyBarGroup* group)
    {
        return *(int*)((byte*)group + 124);
    }

    internal static unsafe void edo(DyBarGroup* group, ATL.bt* updateBehaviorName)
    {
        // Passes the string embedded at offset 212 of the group, together with the given name, to
        // etm.
        etm((ATL.bt*)((byte*)group + 212), updateBehaviorName);
    }

    internal static unsafe int dyo(DyBarGroup* group)
    {
        // Tests bit 4 of the flags word at offset 84. dyp tests bit 64 of the same word.
        return (*(int*)((byte*)group + 84) & 4) == 4 ? 1 : 0;
    }

    internal static unsafe int dyp(DyBarGroup* group)
    {
        return (*(int*)((byte*)group + 84) & 64) == 64 ? 1 : 0;
    }

    internal static unsafe int edq(DyBarGroup* group)
    {
        int result;
        uint flags = (uint)*(int*)((byte*)group + 84);
        // Bit 8192 takes priority and forces 0, then bit 4096 forces 1, and otherwise bit 1
        // decides. Flags 0x3001 give 0, flags 0x1000 give 1, and flags 0x0001 give 1.
        if ((flags & 8192u) == 8192u)
        {
            result = 0;
        }
        else if ((flags & 4096u) == 4096u)
        {
            result = 1;
        }
        else
        {
            result = (flags & 1u) == 1u ? 1 : 0;
        }
        return result;
    }

    /// <summary>
    /// Uses the same precedence as the pointer overload, applied to flags the caller already holds.
    /// </summary>
    internal static int edq(uint flags)
    {
        if ((flags & 8192u) == 8192u)
        {
            return 0;
        }
        if ((flags & 4096u) == 4096u)
        {
            return 1;
        }
        return (flags & 1u) == 1u ? 1 : 0;
    }

    internal static int edr(uint flags)
    {
        // Reports only the bit 4096 that forces a 1 result in edq. eds reports the bit 8192 that
        // forces 0.
        return (flags & 4096u) == 4096u ? 1 : 0;
    }

    internal static int eds(uint flags)
    {
        return (flags & 8192u) == 8192u ? 1 : 0;
    }

    internal static unsafe int dys(DyBarGroup* group)
    {
        // Tests bit 128, one of the three bits that dyu checks.
        return (*(int*)((byte*)group + 84) & 128) == 128 ? 1 : 0;
    }

    internal static unsafe void edt(DyView* view, int apiMode)
    {
        *(int*)((byte*)view + 304) = apiMode;
    }

    internal static unsafe DyBarGroup.IteratorBase* edu(DyBarGroup.IteratorBase* iterator, DyBarGroup* superGroup)
    {
        *(int*)iterator = (int)superGroup;
        int position = 0;
        // The position is ~0 when the group's int at offset 60 is non-zero, otherwise 0. With a
        // position of 0, edx reports false at once.
        if (*(int*)((byte*)superGroup + 60) != 0)
        {
            position = ~position;
        }
        *(int*)((byte*)iterator + 4) = position;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool edx(DyBarGroup.IteratorBase* iterator)
    {
        // Reports whether the iterator's position word at offset 4 is non-zero.
        return *(int*)((byte*)iterator + 4) != 0;
    }

    internal static unsafe DyBarGroup* gqd(DyBarGroup.GroupListIteratorBase* iterator)
    {
        return edz(iterator);
    }

    internal static unsafe DyBarGroup.Iterator* eec(DyBarGroup.Iterator* iterator, DyBarGroup* superGroup)
    {
        *(int*)iterator = (int)superGroup;
        // Uses the same seeding as edu, for the Iterator type.
        int position = 0;
        if (*(int*)((byte*)superGroup + 60) != 0)
        {
            position = ~position;
        }
        *(int*)((byte*)iterator + 4) = position;
        return iterator;
    }

    internal static unsafe DyBarGroup* eed(DyBarGroup.Iterator* iterator)
    {
        // Casts to IteratorBase and relies on the position and group words being at the same
        // offsets. eee does the same.
        return gqc((DyBarGroup.IteratorBase*)iterator);
    }

    internal static unsafe DyBarGroup* eee(DyBarGroup.Iterator* iterator)
    {
        return gqc((DyBarGroup.IteratorBase*)iterator);
    }

    internal static unsafe DyBarGroup.GroupListIterator* eef(DyBarGroup.GroupListIterator* iterator, DyBarGroup* group)
    {
        // edy initialises the iterator for the group, and the same pointer is returned so
        // construction can be chained.
        edy((DyBarGroup.GroupListIteratorBase*)iterator, group);
        return iterator;
    }

    internal static unsafe DyBarGroup* eeg(DyBarGroup.GroupListIterator* iterator)
    {
        // Forwards to edz through the base iterator type, in the same way as gqd.
        return edz((DyBarGroup.GroupListIteratorBase*)iterator);
    }
}
