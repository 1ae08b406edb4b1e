/*
 * Static helpers that reach native objects through fixed byte offsets, link managed objects to
 * native slots through GCHandles, drive MFC property-page controls, and run the module's native
 * and CLR startup and shutdown. The four handle families (xq, xx, yl, yw) share one order: Alloc
 * stores a handle with no target, Set and Get use it, and Free releases it and zeroes the slot.
 * Parameter setters write a value and then set the int at offset 8 to 1. InitializeModule raises
 * the counter bxc; OnDomainUnload or Cleanup lowers it, and only the call that brings it to zero
 * runs erg.
 */
namespace DRASATRO.XGantt.Web
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.ConstrainedExecution;
    using global::System.Runtime.InteropServices;
    using global::System.Security;
    using global::System.Threading;
    using global::ATL;

    internal partial class Module1
    {
        /// <summary>
        /// Reads the bool-style attribute whose id GridAttributeId derives from
        /// gridAndLineBaseType; the -1 is passed through unchanged to GetBoolAttribute.
        /// </summary>
        internal static unsafe int GetGridAndLineBaseType(DyBarGroupLevelInfo* self, int gridAndLineBaseType) => 
            GetBoolAttribute((DyAttribute*) self, GridAttributeId(gridAndLineBaseType), -1);

        /// <summary>
        /// Returns true only when etp gives 1 and fmv at position 0 equals ch2; &amp;&amp;
        /// short-circuits, so fmv is not called when etp gives any other value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool IsSingleCharacter(bt* str1, [MarshalAs(UnmanagedType.U2)] char ch2) => 
            (etp((cv*) str1) == 1) && (fmv((cv*) str1, 0) == ch2);

        /// <summary>
        /// A GCHandle is allocated with a null target and its value is stored as an int in the
        /// first four bytes of self, so GetLevelLayout returns null until SetLevelLayout runs. Each
        /// Alloc needs one matching FreeLevelLayoutHandle, or the handle stays allocated.
        /// </summary>
        [DebuggerStepThrough, SecuritySafeCritical]
        internal static unsafe xq* AllocLevelLayoutHandle(xq* self)
        {
            IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
            *((int*) self) = (int) ptr.ToPointer();
            return self;
        }

        /// <summary>
        /// Frees the stored handle and writes 0 back, so the slot no longer names a handle; Alloc
        /// must run again before any further Set or Get on it.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal static unsafe void FreeLevelLayoutHandle(xq* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Free();
            *((int*) self) = 0;
        }

        /// <summary>
        /// Replaces the target of the existing handle rather than allocating one, so
        /// AllocLevelLayoutHandle must have run first; passing null clears the reference.
        /// </summary>
        [DebuggerStepThrough, SecurityCritical]
        internal static unsafe xq* SetLevelLayout(xq* self, NeAutoLevelLayout t)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Target = t;
            return self;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the target is of another type, and yields null
        /// before any Set.
        /// </summary>
        [SecuritySafeCritical]
        internal static unsafe NeAutoLevelLayout GetLevelLayout(xq* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            return (NeAutoLevelLayout) handle.Target;
        }

        internal static unsafe int GetCachingValue(DyCachingAttribute* self) => 
            *((int*) (((byte*) self) + 692));

        /// <summary>
        /// Shares attribute id 150 with GetMapFlag, so a value written here is what GetMapFlag
        /// reads back.
        /// </summary>
        internal static unsafe void SetMapFlag(DyMapStringToString* self, int trueOrFalse)
        {
            SetBoolAttribute((DyAttribute*) self, 150, trueOrFalse, 0, -1);
        }

        internal static unsafe int GetMapFlag(DyMapStringToString* self) => 
            GetBoolAttribute((DyAttribute*) self, 150, -1);

        /// <summary>
        /// Returns uint.MaxValue both when colorIndex is -1 and when gde yields 0, so a caller
        /// cannot tell an unset index from a zero color.
        /// </summary>
        internal static unsafe uint GetRgbColor(DyClient* self, short colorIndex)
        {
            if (colorIndex != -1)
            {
                uint color = gde((VfClient*) self, colorIndex);
                if (color != 0)
                {
                    // Reverses the low three bytes and drops the top byte: for 0x00AABBCC, 0xBB |
                    // 0xCC00 is 0xCCBB, shifting gives 0xCCBB00, and ORing in 0xAA gives
                    // 0x00CCBBAA.
                    return ((((color >> 8) & 0xff) | ((color & 0xff) << 8)) << 8) | ((color >> 16) & 0xff);
                }
            }
            return uint.MaxValue;
        }

        /// <summary>
        /// Unlike GetRgbColor, returns gde's value unchanged and uses 0, not uint.MaxValue, for
        /// index -1.
        /// </summary>
        internal static unsafe uint GetColorRef(DyClient* self, short colorIndex) => 
            (colorIndex == -1) ? 0 : gde((VfClient*) self, colorIndex);

        /// <summary>
        /// The pointer getters from here on read a pointer stored at a fixed byte offset; neither
        /// self nor the stored pointer is checked for null.
        /// </summary>
        internal static unsafe DyGlobalDataHolder* GetGlobalDataHolder(DyHandler* self) => 
            *((DyGlobalDataHolder**) (((byte*) self) + 16));

        internal static unsafe DyClient* GetClient(DyMapHandler* self) => 
            *((DyClient**) (((byte*) self) + 48));

        internal static unsafe VfSetCollection* GetSetCollection(DyChart* self) => 
            *((VfSetCollection**) (((byte*) self) + 32));

        /// <summary>
        /// etm gets the address of the name field at offset 128, which lives inside the node
        /// itself, together with the new value.
        /// </summary>
        internal static unsafe void SetUpdateBehaviorName(DyLogicNode* self, bt* updateBehaviorName)
        {
            etm((bt*) (((byte*) self) + 128), updateBehaviorName);
        }

        /// <summary>
        /// Same lifecycle as AllocLevelLayoutHandle, for NeAutoNodeLevelLayout targets: Alloc, then
        /// Set and Get, then Free, which zeroes the slot.
        /// </summary>
        [DebuggerStepThrough, SecuritySafeCritical]
        internal static unsafe xx* AllocNodeLevelLayoutHandle(xx* self)
        {
            IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
            *((int*) self) = (int) ptr.ToPointer();
            return self;
        }

        [SecurityCritical, DebuggerStepThrough]
        internal static unsafe void FreeNodeLevelLayoutHandle(xx* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Free();
            *((int*) self) = 0;
        }

        [DebuggerStepThrough, SecurityCritical]
        internal static unsafe xx* SetNodeLevelLayout(xx* self, NeAutoNodeLevelLayout t)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Target = t;
            return self;
        }

        [SecuritySafeCritical]
        internal static unsafe NeAutoNodeLevelLayout GetNodeLevelLayout(xx* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            return (NeAutoNodeLevelLayout) handle.Target;
        }

        internal static unsafe DyProfileHandler* GetProfileHandler(DyCalendar* self) => 
            *((DyProfileHandler**) (((byte*) self) + 712));

        /// <summary>
        /// Scalar values sit in an int table at offset 644, four bytes per key, so key 3 is stored
        /// at offset 656. After each store the int at offset 8 is set to 1; the setters in this
        /// group all do this, and the getters leave it alone.
        /// </summary>
        internal static unsafe void SetIntValue(DyParameterData* self, int key, int newValue)
        {
            *((int*) ((((byte*) self) + (key * 4)) + 644)) = newValue;
            *((int*) (((byte*) self) + 8)) = 1;
        }

        internal static unsafe int GetIntValue(DyParameterData* self, int key) => 
            *((int*) ((((byte*) self) + (key * 4)) + 644));

        /// <summary>
        /// Array values use 25 ints per key from offset 756, at (key * 25 + index) * 4 + 756: key
        /// 1, index 2 gives 27 * 4 + 756 = 864. index must stay below 25, or the slot falls in the
        /// next key's row.
        /// </summary>
        internal static unsafe void SetIntArrayValue(DyParameterData* self, int key, uint index, int newValue)
        {
            *((int*) ((((byte*) self) + (((key * 25) + (int) index) * 4)) + 756)) = newValue;
            *((int*) (((byte*) self) + 8)) = 1;
        }

        internal static unsafe int GetIntArrayValue(DyParameterData* self, int key, uint index) => 
            *((int*) ((((byte*) self) + (((key * 25) + (int) index) * 4)) + 756));

        /// <summary>
        /// The second scalar table starts at offset 856 with four bytes per key, so key 5 lands at
        /// 876.
        /// </summary>
        internal static unsafe void SetSecondIntValue(DyParameterData* self, int key, int newValue)
        {
            *((int*) ((((byte*) self) + (key * 4)) + 856)) = newValue;
            *((int*) (((byte*) self) + 8)) = 1;
        }

        internal static unsafe int GetSecondIntValue(DyParameterData* self, int key) => 
            *((int*) ((((byte*) self) + (key * 4)) + 856));

        /// <summary>
        /// The second array table starts at offset 1068, also 25 ints per key: key 0, index 4 is at
        /// 16 + 1068 = 1084.
        /// </summary>
        internal static unsafe void SetSecondIntArrayValue(DyParameterData* self, int key, uint index, int newValue)
        {
            *((int*) ((((byte*) self) + (((key * 25) + (int) index) * 4)) + 1068)) = newValue;
            *((int*) (((byte*) self) + 8)) = 1;
        }

        internal static unsafe int GetSecondIntArrayValue(DyParameterData* self, int key, uint index) => 
            *((int*) ((((byte*) self) + (((key * 25) + (int) index) * 4)) + 1068));

        internal static unsafe void SetStringValue(DyParameterData* self, int key, bt* newValue)
        {
            etm((bt*) ((((byte*) self) + (key * 4)) + 1868), newValue);
            *((int*) (((byte*) self) + 8)) = 1;
        }

        /// <summary>
        /// Returns the address of the slot itself, not a copy, so a later SetStringValue for the
        /// same key shows through the returned pointer.
        /// </summary>
        internal static unsafe bt* GetStringValue(DyParameterData* self, int key) => 
            (bt*) ((((byte*) self) + (key * 4)) + 1868);

        /// <summary>
        /// The slot address is (key * 25 + index) * 4 + 1896: key 0, index 3 gives 1908.
        /// </summary>
        internal static unsafe void SetStringArrayValue(DyParameterData* self, int key, uint index, bt* newValue)
        {
            etm((bt*) ((((byte*) self) + (((key * 25) + (int) index) * 4)) + 1896), newValue);
            *((int*) (((byte*) self) + 8)) = 1;
        }

        internal static unsafe bt* GetStringArrayValue(DyParameterData* self, int key, uint index) => 
            (bt*) ((((byte*) self) + (((key * 25) + (int) index) * 4)) + 1896);

        internal static unsafe int GetScheduleResultValue(DyResourceScheduler.ScheduleResult* self) => 
            *((int*) self);

        internal static unsafe DyRibbonHandler* GetRibbonHandler(DySection* self) => 
            *((DyRibbonHandler**) (((byte*) self) + 696));

        /// <summary>
        /// The third handle family, for NeAutoRibbon targets, with the same Alloc, Set and Get,
        /// Free order and the same zeroing on Free.
        /// </summary>
        [DebuggerStepThrough, SecuritySafeCritical]
        internal static unsafe yl* AllocRibbonHandle(yl* self)
        {
            IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
            *((int*) self) = (int) ptr.ToPointer();
            return self;
        }

        [DebuggerStepThrough, SecurityCritical]
        internal static unsafe void FreeRibbonHandle(yl* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Free();
            *((int*) self) = 0;
        }

        [DebuggerStepThrough, SecurityCritical]
        internal static unsafe yl* SetRibbon(yl* self, NeAutoRibbon t)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Target = t;
            return self;
        }

        [SecuritySafeCritical]
        internal static unsafe NeAutoRibbon GetRibbon(yl* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            return (NeAutoRibbon) handle.Target;
        }

        /// <summary>
        /// sashType picks an int from the table at offset 368, four bytes per entry.
        /// </summary>
        internal static unsafe int GetSashValue(DyLayoutAttributesData* self, int sashType) => 
            *((int*) ((((byte*) self) + (sashType * 4)) + 368));

        /// <summary>
        /// Returns the address of the name field at offset 164 in place; SetScaleHandlerName writes
        /// into the same field through etm.
        /// </summary>
        internal static unsafe bt* GetScaleHandlerName(DyScaleHandlerBase* self) => 
            (bt*) (((byte*) self) + 164);

        internal static unsafe void SetScaleHandlerName(DyScaleHandlerBase* self, bt* theName)
        {
            etm((bt*) (((byte*) self) + 164), theName);
        }

        internal static unsafe DySectionHandler* GetSectionHandler(DyScale* self) => 
            *((DySectionHandler**) (((byte*) self) + 708));

        /// <summary>
        /// chartType indexes a pointer table at offset 392, four bytes per entry, so chartType 2
        /// reads offset 400.
        /// </summary>
        internal static unsafe NeBAMenuItemData* GetChartMenuItemData(DyMultiProject* self, int chartType) => 
            *((NeBAMenuItemData**) ((((byte*) self) + (chartType * 4)) + 392));

        internal static unsafe AFX_MSGMAP* GetScheduleMessageMap(NeAutoSchedulePPG* self) => 
            eng();

        /// <summary>
        /// Follows the MFC DoDataExchange pattern: fmj runs before the four DDX_Control bindings
        /// and fmi runs after the direction-specific step.
        /// </summary>
        internal static unsafe void ScheduleDoDataExchange(NeAutoSchedulePPG* self, CDataExchange* pDX)
        {
            fmj((DyBasePPGDialog*) self, pDX);
            DDX_Control(pDX, 0x33c3, (CWnd*) (((byte*) self) + 0x1d4));
            DDX_Control(pDX, 0x33c4, (CWnd*) (((byte*) self) + 1312));
            DDX_Control(pDX, 0x33ca, (CWnd*) (((byte*) self) + 0x160));
            DDX_Control(pDX, 0x33c8, (CWnd*) (((byte*) self) + 0xec));
            // The first field of an MFC CDataExchange is m_bSaveAndValidate. 0 means data flows
            // into the controls, so enl gets 2; nonzero means the controls are being read, so enn
            // gets pDX. The two tests exclude each other, so exactly one runs.
            if (*((int*) pDX) == 0)
            {
                enl(self, 2);
            }
            if (*((int*) pDX) != 0)
            {
                enn(self, pDX);
            }
            fmi((DyBasePPGDialog*) self, pDX);
        }

        /// <summary>
        /// Only grid 0x33c3 qualifies, and only rows 0 to 6 and row 8; row 7, negative rows and
        /// rows above 8 return 0.
        /// </summary>
        internal static unsafe int IsScheduleGridRowHandled(NeAutoSchedulePPG* self, int gridIDC, int row) => 
            ((((gridIDC == 0x33c3) && (row >= 0)) && ((row <= 6) || (row == 8))) ? 1 : 0);

        /// <summary>
        /// Both parameters are ignored; the page is notified with code 8 and 0 is returned.
        /// </summary>
        internal static unsafe int OnScheduleMessage(NeAutoSchedulePPG* self, uint par1, int par2)
        {
            fkt((NeBABasePPGDialog*) self, 8);
            return 0;
        }

        /// <summary>
        /// Sends code 1 through fkt, while NotifyScheduleReload sends 2.
        /// </summary>
        internal static unsafe void NotifyScheduleChange(NeAutoSchedulePPG* self)
        {
            fkt((NeBABasePPGDialog*) self, 1);
        }

        internal static unsafe void NotifyScheduleReload(NeAutoSchedulePPG* self)
        {
            fkt((NeBABasePPGDialog*) self, 2);
        }

        /// <summary>
        /// The flag tested by GetIntValue picks the lookup: one path searches by data table name and grid
        /// text, the other by grid text alone.
        /// </summary>
        internal static unsafe int FindScheduleGridEntry(NeAutoSchedulePPG* self, bt* gridText, bt* dataTableName) => 
            (GetIntValue(*((int*) (((byte*) self) + 0xb8)), 0x4c) == 0) ? fcy(*((int*) (((byte*) self) + 200)), dataTableName, gridText) : fwa(*((int*) (((byte*) self) + 200)), gridText, 0);

        /// <summary>
        /// The fourth handle family, for NeAutoSection targets, in the same Alloc, Set and Get,
        /// Free order.
        /// </summary>
        [DebuggerStepThrough, SecuritySafeCritical]
        internal static unsafe yw* AllocSectionHandle(yw* self)
        {
            IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
            *((int*) self) = (int) ptr.ToPointer();
            return self;
        }

        [DebuggerStepThrough, SecurityCritical]
        internal static unsafe void FreeSectionHandle(yw* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Free();
            *((int*) self) = 0;
        }

        [SecurityCritical, DebuggerStepThrough]
        internal static unsafe yw* SetSection(yw* self, NeAutoSection t)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            handle.Target = t;
            return self;
        }

        [SecuritySafeCritical]
        internal static unsafe NeAutoSection GetSection(yw* self)
        {
            GCHandle handle = (GCHandle) new IntPtr(*((int*) self));
            return (NeAutoSection) handle.Target;
        }

        internal static unsafe VfNode* GetChartNode(DyChart* self) => 
            *((VfNode**) (((byte*) self) + 28));

        /// <summary>
        /// leftOrRightTable indexes an int table at 0x328 (808), so 0 reads offset 808 and 1 reads
        /// offset 812.
        /// </summary>
        internal static unsafe int GetTableValue(DyTable* self, int leftOrRightTable) => 
            *((int*) ((((byte*) self) + (leftOrRightTable * 4)) + 0x328));

        internal static unsafe NeBAListItemObList* GetTableListItems(DyTable* self) => 
            *((NeBAListItemObList**) (((byte*) self) + 736));

        /// <summary>
        /// Reads attribute id 3; SetAdditionalViewFlag writes id 4, not this one.
        /// </summary>
        internal static unsafe int GetAdditionalViewValue(DyAdditionalViewData* self) => 
            GetIntAttribute((DyAttribute*) self, 3, 0);

        internal static unsafe void SetAdditionalViewFlag(DyAdditionalViewData* self, int trueOrFalse)
        {
            SetBoolAttribute((DyAttribute*) self, 4, trueOrFalse, 0, -1);
        }

        internal static unsafe uint GetAdditionalViewNumber(DyAdditionalViewData* self) => 
            fbk((bt*) (((byte*) self) + 0x68), 0u);

        internal static unsafe AFX_MSGMAP* GetWorldViewMessageMap(NeAutoWorldViewPPG* self) => 
            eoo();

        internal static unsafe void WorldViewDoDataExchange(NeAutoWorldViewPPG* self, CDataExchange* pDX)
        {
            fmj((DyBasePPGDialog*) self, pDX);
            // index 0 and 1 select the two views. For the second view, control ids shift by 100
            // and the field block shifts by 0x74 bytes, so 0x33c1 (13249) becomes 13349.
            for (int index = 0; index < 2; index++)
            {
                int cDX = index * 100;
                byte* viewPage = ((byte*) self) + (index * 0x74);
                DDX_Control(pDX, cDX + 0x33c1, (CWnd*) (viewPage + 0xec));
                DDX_Control(pDX, cDX + 0x33c3, (CWnd*) (viewPage + 0x1d4));
                DDX_Control(pDX, cDX + 0x33c4, (CWnd*) (viewPage + 700));
                DDX_Control(pDX, cDX + 0x33c2, (CWnd*) (viewPage + 0x3a4));
                DDX_Control(pDX, cDX + 0x33c6, (CWnd*) (viewPage + 0x48c));
                DDX_Control(pDX, cDX + 0x33c8, (CWnd*) (viewPage + 0x574));
                DDX_Control(pDX, cDX + 0x33c9, (CWnd*) (viewPage + 0x65c));
                DDX_Control(pDX, cDX + 0x33c7, (CWnd*) (viewPage + 0x744));
                DDX_Control(pDX, cDX + 0x33cb, (CWnd*) (viewPage + 0x82c));
                DDX_Control(pDX, cDX + 0x33cc, (CWnd*) (viewPage + 0x914));
                DDX_Control(pDX, cDX + 0x33ce, (CWnd*) (viewPage + 0x9fc));
                DDX_Control(pDX, cDX + 0x33cf, (CWnd*) (viewPage + 0xae4));
                DDX_Control(pDX, cDX + 0x33d0, (CWnd*) (viewPage + 0xbcc));
                DDX_Control(pDX, cDX + 0x33d1, (CWnd*) (viewPage + 0xcb4));
                DDX_Control(pDX, cDX + 0x33d2, (CWnd*) (viewPage + 0xd9c));
                // Id 0x33d3 is bound only for the first view.
                if (index == 0)
                {
                    DDX_Control(pDX, cDX + 0x33d3, (CWnd*) (((byte*) self) + 3948));
                }
                // This control uses its own stride of 0x164 bytes per view rather than the 0x74 of
                // viewPage.
                DDX_Control(pDX, cDX + 0x33d5, (CWnd*) (((byte*) self) + ((index * 0x164) + 0x122c)));
                DDX_Control(pDX, cDX + 0x33d4, (CWnd*) (viewPage + 3716));
            }
            // Zero in m_bSaveAndValidate means the controls are being filled, so eot gets 2;
            // otherwise eov gets pDX.
            if (*((int*) pDX) == 0)
            {
                eot(self, 2);
            }
            else
            {
                eov(self, pDX);
            }
            fmi((DyBasePPGDialog*) self, pDX);
        }

        /// <summary>
        /// Sets each control of one view from that view's combo selection and two check boxes,
        /// passing 0 or 1 to fqh; viewType shifts ids and offsets as in WorldViewDoDataExchange.
        /// </summary>
        internal static unsafe void UpdateWorldViewControls(NeAutoWorldViewPPG* self, int viewType)
        {
            int cDX = viewType * 100;
            byte* b = ((byte*) self) + (viewType * 0x74);
            // 0x147 is CB_GETCURSEL; adding 1 turns CB_ERR (-1, no selection) into 0 and selection
            // index 0 into 1.
            int num = SendMessageW(*((int*) (b + 3516)), 0x147, 0, 0) + 1;
            // num2 is 1 only for num 5 or 6 and gates most of the controls below.
            int num2 = ((num == 5) || (num == 6)) ? 1 : 0;
            // These two get 0 only when num is 6: selection index 5 gives num 6 and num2 1, so
            // they get 0 while the num2-gated controls get 1.
            fqh((CWnd*) (b + 3252), (num == 6) ? 0 : 1);
            fqh((CWnd*) (((byte*) self) + ((viewType * 0x164) + 0x122c)), (num == 6) ? 0 : 1);
            fqh((CWnd*) (b + 0xec), num2);
            fqh((CWnd*) (b + 0x3a4), num2);
            // 240 is BM_GETCHECK, so num5 is the check state of the button whose handle is at
            // offset 0x10c of the view block.
            int num5 = SendMessageW(*((int*) (b + 0x10c)), 240, 0, 0);
            // The control found by id gets 1 when num2 or num5 is nonzero, but the two after it
            // get 1 only when both are.
            fqh(fku((CWnd*) self, cDX + 13200), ((num2 == 0) && (num5 == 0)) ? 0 : 1);
            fqh((CWnd*) (b + 0x1d4), ((num2 != 0) && (num5 != 0)) ? 1 : 0);
            fqh((CWnd*) (b + 700), ((num2 != 0) && (num5 != 0)) ? 1 : 0);
            fqh((CWnd*) (b + 0x48c), num2);
            fqh((CWnd*) (b + 0x744), num2);
            // The same pattern with a second check box, read from offset 1196, driving id cDX +
            // 13205 and two more controls.
            int num6 = SendMessageW(*((int*) (b + 1196)), 240, 0, 0);
            fqh(fku((CWnd*) self, cDX + 13205), ((num2 == 0) && (num6 == 0)) ? 0 : 1);
            fqh((CWnd*) (b + 0x574), ((num2 != 0) && (num6 != 0)) ? 1 : 0);
            fqh((CWnd*) (b + 0x65c), ((num2 != 0) && (num6 != 0)) ? 1 : 0);
            // num7 is 0 for num 3 or 4. Selection index 2 gives num 3, num2 0 and num7 0, so the
            // next three controls get 0; num8 is then 1, so the last three get 1.
            int num7 = ((num == 3) || (num == 4)) ? 0 : 1;
            fqh(fku((CWnd*) self, cDX + 13210), ((num2 == 0) && (num7 == 0)) ? 0 : 1);
            fqh((CWnd*) (b + 0x82c), ((num2 == 0) && (num7 == 0)) ? 0 : 1);
            fqh((CWnd*) (b + 0x914), ((num2 == 0) && (num7 == 0)) ? 0 : 1);
            // num8 is 0 for num 1 or 2, and num2 is then 0 as well, so those entries pass 0 to the
            // last three controls.
            int num8 = ((num == 1) || (num == 2)) ? 0 : 1;
            fqh(fku((CWnd*) self, cDX + 13213), ((num2 == 0) && (num8 == 0)) ? 0 : 1);
            fqh((CWnd*) (b + 0x9fc), ((num2 == 0) && (num8 == 0)) ? 0 : 1);
            fqh((CWnd*) (b + 0xae4), ((num2 == 0) && (num8 == 0)) ? 0 : 1);
        }

        internal static unsafe void OnWorldViewChanged(NeAutoWorldViewPPG* self)
        {
            fkt((NeBABasePPGDialog*) self, 1);
        }

        /// <summary>
        /// Refreshes view 0's controls before notifying the page with code 1;
        /// OnSecondViewTypeChanged does the same for view 1.
        /// </summary>
        internal static unsafe void OnFirstViewTypeChanged(NeAutoWorldViewPPG* self)
        {
            UpdateWorldViewControls(self, 0);
            fkt((NeBABasePPGDialog*) self, 1);
        }

        internal static unsafe void OnSecondViewTypeChanged(NeAutoWorldViewPPG* self)
        {
            UpdateWorldViewControls(self, 1);
            fkt((NeBABasePPGDialog*) self, 1);
        }

        /// <summary>
        /// The parameters are ignored; the page is notified with code 1 and 0 is returned.
        /// </summary>
        internal static unsafe int OnWorldViewMessage(NeAutoWorldViewPPG* self, uint wparam, int lparam)
        {
            fkt((NeBABasePPGDialog*) self, 1);
            return 0;
        }

        /// <summary>
        /// Each First/Second pair forwards to one helper (epc, epf, epi or epl) with view index 0
        /// or 1.
        /// </summary>
        internal static unsafe void OnFirstViewCommand1(NeAutoWorldViewPPG* self)
        {
            epc(self, 0);
        }

        internal static unsafe void OnSecondViewCommand1(NeAutoWorldViewPPG* self)
        {
            epc(self, 1);
        }

        internal static unsafe void OnFirstViewCommand2(NeAutoWorldViewPPG* self)
        {
            epf(self, 0);
        }

        internal static unsafe void OnSecondViewCommand2(NeAutoWorldViewPPG* self)
        {
            epf(self, 1);
        }

        internal static unsafe void OnFirstViewCommand3(NeAutoWorldViewPPG* self)
        {
            epi(self, 0);
        }

        internal static unsafe void OnSecondViewCommand3(NeAutoWorldViewPPG* self)
        {
            epi(self, 1);
        }

        internal static unsafe void OnFirstViewCommand4(NeAutoWorldViewPPG* self)
        {
            epl(self, 0);
        }

        internal static unsafe void OnSecondViewCommand4(NeAutoWorldViewPPG* self)
        {
            epl(self, 1);
        }

        internal static unsafe CWnd* GetFocusWindow() => 
            ggt(GetFocus());

        /// <summary>
        /// 0x465 is UDM_SETRANGE, whose lParam holds the minimum in the high word and the maximum
        /// in the low word. Casting to ushort first keeps a negative bound from sign-extending
        /// across the other word: lower -5 and upper 100 give 0xFFFB0064.
        /// </summary>
        internal static unsafe void SetSpinRange(CSpinButtonCtrl* self, short nLower, short nUpper)
        {
            SendMessageW(*((int*) (((byte*) self) + 32)), 0x465, 0, (((ushort) nLower) << 0x10) | ((ushort) nUpper));
        }

        /// <summary>
        /// 0x146 is CB_GETCOUNT; the int at offset 32 of the combo object is passed as the window
        /// handle.
        /// </summary>
        internal static unsafe int GetComboCount(CComboBox* self) => 
            SendMessageW(*((int*) (((byte*) self) + 32)), 0x146, 0, 0);

        /// <summary>
        /// Stores whether the module is a DLL in the first int and the instance handle in the
        /// second. InternalDllMain is called with reason 1 (DLL_PROCESS_ATTACH) only for a DLL, and
        /// ExitPostDllMain reads both values back for the matching detach.
        /// </summary>
        internal static unsafe PostDllMain* InitPostDllMain(PostDllMain* self)
        {
            *((int*) self) = 0;
            *((int*) self) = AfxIsModuleDll();
            HINSTANCE__* helper = AfxGetInstanceHandleHelper();
            *((int*) (((byte*) self) + 4)) = (int) helper;
            if (*((int*) self) != 0)
            {
                InternalDllMain(helper, 1, 0);
            }
            return self;
        }

        /// <summary>
        /// Uses the handle that InitPostDllMain saved, so it must follow that call on the same
        /// object; reason 0 is DLL_PROCESS_DETACH.
        /// </summary>
        internal static unsafe void ExitPostDllMain(PostDllMain* self)
        {
            if (*((int*) self) != 0)
            {
                InternalDllMain((HINSTANCE__*) *((int*) (((byte*) self) + 4)), 0, 0);
            }
        }

        internal static unsafe PostRawDllMain* InitPostRawDllMain(PostRawDllMain* self)
        {
            RawDllMain(0, 1, 0);
            return self;
        }

        internal static unsafe void ExitPostRawDllMain(PostRawDllMain* self)
        {
            RawDllMain(0, 0, 0);
        }

        /// <summary>
        /// Registers DetachRawDllMain through _atexit_m right after attaching, so the reason-0 call
        /// runs at exit without the caller arranging it.
        /// </summary>
        internal static unsafe void AttachRawDllMain()
        {
            RawDllMain(0, 1, 0);
            _atexit_m(DetachRawDllMain);
        }

        internal static unsafe void DetachRawDllMain()
        {
            RawDllMain(0, 0, 0);
        }

        /// <summary>
        /// uint.MaxValue marks the native reason as unset; the checks below compare it with 1
        /// (attach) and 0 (detach).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsDllMainReasonSet() => 
            __native_dllmain_reason != uint.MaxValue;

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsProcessAttach() => 
            (__native_dllmain_reason == 1) ? true : false;

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsProcessDetach() => 
            (__native_dllmain_reason == 0) ? true : false;

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsVcclritReasonSet() => 
            __native_vcclrit_reason != uint.MaxValue;

        /// <summary>
        /// Returns true when no DllMain reason is recorded or a vcclrit reason is recorded;
        /// otherwise true only when the DllMain reason is neither 1 nor 0. Reason 1 with vcclrit
        /// unset gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsSafeToInitialize()
        {
            if (__native_dllmain_reason == uint.MaxValue)
            {
                return true;
            }
            if (__native_vcclrit_reason != uint.MaxValue)
            {
                return true;
            }
            return ((__native_dllmain_reason == 1) ? 1 : ((__native_dllmain_reason == 0) ? 1 : 0)) == 0;
        }

        /// <summary>
        /// Carries both exceptions: the one that made loading fail and the one raised while
        /// cleaning up after it.
        /// </summary>
        internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
        {
            throw new global::CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
        }

        internal static void ThrowModuleLoadException(string errorMessage)
        {
            throw new global::CrtImplementationDetails.ModuleLoadException(errorMessage);
        }

        internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
        {
            throw new global::CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
        }

        internal static void RegisterUnloadHandler(EventHandler handler)
        {
            global::CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
        }

        /// <summary>
        /// Copies the 16-byte _GUID layout: a 4-byte Data1, 2-byte fields at offsets 4 and 6, then
        /// single bytes at offsets 8 to 15.
        /// </summary>
        [SecuritySafeCritical]
        internal static unsafe Guid ToGuid(_GUID* guid) => 
            new Guid((uint) *((int*) guid), *((ushort*) (((byte*) guid) + 4)), *((ushort*) (((byte*) guid) + 6)), *(((byte*) guid) + 8), *(((byte*) guid) + 9), *(((byte*) guid) + 10), *(((byte*) guid) + 11), *(((byte*) guid) + 12), *(((byte*) guid) + 13), *(((byte*) guid) + 14), *(((byte*) guid) + 15));

        [SecuritySafeCritical]
        internal static unsafe int KeepAliveCallback(void* cookie)
        {
            GC.KeepAlive(0x7fffffff);
            return 0;
        }

        /// <summary>
        /// True when eql() holds and bwz is false, or when eqm() holds, bxb is false and the
        /// startup state is 0. CleanupModule clears bwz and bxb and may reset the state, so this
        /// can become true again after cleanup.
        /// </summary>
        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool NeedsInitialization() => 
            ((eql() && !bwz) || (eqm() && (!bxb && (__native_startup_state == 0)))) ? true : false;

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsInitialized() => 
            bxa;

        /// <summary>
        /// OnDomainUnload acts only while bwr is nonzero, so setting it to 0 makes unload do
        /// nothing.
        /// </summary>
        internal static void ResetRegistration()
        {
            bwr = 0;
        }

        /// <summary>
        /// bwh is the one-shot guard that OnDomainUnload exchanges to 1; resetting it lets that
        /// work run again.
        /// </summary>
        internal static void ResetUninitialization()
        {
            bwh = 0;
        }

        internal static void ResetFlag()
        {
            bwm = false;
        }

        internal static void ResetProgress1()
        {
            bwu = global::CrtImplementationDetails.Progress.State.NotStarted;
        }

        internal static void ResetProgress2()
        {
            bwp = global::CrtImplementationDetails.Progress.State.NotStarted;
        }

        internal static void ResetProgress3()
        {
            bwx = global::CrtImplementationDetails.Progress.State.NotStarted;
        }

        internal static void ResetProgress4()
        {
            bwk = global::CrtImplementationDetails.Progress.State.NotStarted;
        }

        /// <summary>
        /// ecn gets this stage's message before eqp runs; InitializeModule and RegisterForUnload
        /// follow the same pattern with their own messages.
        /// </summary>
        [SecurityCritical]
        internal static unsafe void InitializeDefaultDomain(global::CrtImplementationDetails.LanguageSupport* support)
        {
            ecn((vz*) support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
            eqp();
        }

        [SecurityCritical, DebuggerStepThrough]
        internal static unsafe void RegisterForUnload(global::CrtImplementationDetails.LanguageSupport* support)
        {
            ecn((vz*) support, "The C++ module failed to load during registration for the unload events.\n");
            EventHandler handler = new EventHandler(OnDomainUnload);
            global::CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
        }

        [SecurityCritical]
        internal static void RunAppExitCallbacks()
        {
            _app_exit_callback();
        }

        /// <summary>
        /// _cexit runs and the startup state resets only when bxk is set; bwz and bxb are cleared
        /// in every case, the cookie is unused, and 0 is returned.
        /// </summary>
        [SecurityCritical]
        internal static unsafe int CleanupModule(void* cookie)
        {
            _exit_callback();
            bwz = false;
            if (bxk)
            {
                _cexit();
                __native_startup_state = (__enative_startup_state) 0;
                bxk = false;
            }
            bxb = false;
            return 0;
        }

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, PrePrepareMethod]
        internal static void OnDomainUnload(object source, System.EventArgs arguments)
        {
            // Interlocked.Exchange lets only the first caller through: it sets bwh to 1 and
            // returns the old 0, so later calls see 1 and skip.
            if ((bwr != 0) && (Interlocked.Exchange(ref bwh, 1) == 0))
            {
                // The decrement result is taken before the callbacks run. If bxc was 2, this call
                // leaves 1 and skips erg; the next one reaches 0 and calls it.
                bool flag = Interlocked.Decrement(ref bxc) == 0;
                _app_exit_callback();
                if (flag)
                {
                    erg();
                }
            }
        }

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, DebuggerStepThrough]
        internal static unsafe void Cleanup(global::CrtImplementationDetails.LanguageSupport* support, Exception innerException)
        {
            try
            {
                bool flag = Interlocked.Decrement(ref bxc) == 0;
                RunAppExitCallbacks();
                if (flag)
                {
                    erg();
                }
            }
            catch (Exception nestedException)
            {
                // A failure during cleanup is rethrown together with innerException, so the
                // original load failure is kept.
                ThrowNestedModuleLoadException(innerException, nestedException);
            }
        }

        /// <summary>
        /// Passes support to ecl and returns the same pointer; DestroyLanguageSupport passes it to
        /// ecm.
        /// </summary>
        [SecurityCritical]
        internal static unsafe global::CrtImplementationDetails.LanguageSupport* CreateLanguageSupport(global::CrtImplementationDetails.LanguageSupport* support)
        {
            ecl((vz*) support);
            return support;
        }

        [SecurityCritical]
        internal static unsafe void DestroyLanguageSupport(global::CrtImplementationDetails.LanguageSupport* support)
        {
            ecm((vz*) support);
        }

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical, DebuggerStepThrough]
        internal static unsafe void InitializeModule(global::CrtImplementationDetails.LanguageSupport* support)
        {
            bool success = false;
            // The empty try with a finally inside a constrained region makes the bxc increment and
            // the success flag happen together, so success is true exactly when the count was
            // raised.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                ecn((vz*) support, "The C++ module failed to load.\n");
                RuntimeHelpers.PrepareConstrainedRegions();
                try
                {
                }
                finally
                {
                    Interlocked.Increment(ref bxc);
                    success = true;
                }
                // If erd throws, the catch calls Cleanup only when success is set, which undoes
                // the count, then throws ModuleLoadException with eco's message and the original
                // exception.
                erd(support);
            }
            catch (Exception innerException)
            {
                if (success)
                {
                    Cleanup(support, innerException);
                }
                throw new global::CrtImplementationDetails.ModuleLoadException(eco((vz*) support), innerException);
            }
        }

        /// <summary>
        /// Returns the GCHandle held in bxr, boxed, or null when bxr is null.
        /// </summary>
        [SecurityCritical, DebuggerStepThrough]
        internal static unsafe ValueType GetGcHandle()
        {
            if (bxr != null)
            {
                return (ValueType) GCHandle.FromIntPtr(new IntPtr(bxr));
            }
            return null;
        }
    }
}
