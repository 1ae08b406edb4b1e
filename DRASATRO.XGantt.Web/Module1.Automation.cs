/*
 * Bridges a control record laid out as raw memory, read through int offsets from the
 * ActXBaseControl pointer, to managed automation objects and a managed VcGantt instance. The Raise
 * methods wrap a native link or node record in a new object from CreateAutomationObject and hand
 * its dispatch interface to VcGantt events. The VcGantt itself is recovered from a GCHandle whose
 * int value is stored at offset 668. The int getters read settings from the DyMultiProject at
 * offset 4 and fall back to fixed defaults when that pointer is null. A second GCHandle at offset
 * 760 holds an ArrayList of objects registered for disposal, which the register and deregister
 * helpers keep in step with each object's own flag.
 */
using System;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt.Web
{
internal partial class Module1
{
	//---------------------------------------------------------------------------
	internal static unsafe void RaiseLinkCreateComplete(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.DyNode* linkDataRecord, int lastFlag, int creationType)
		{
			// The int at offset 44 gates the whole event: when it is zero, no wrapper is created
			// and nothing fires. When it is nonzero, the same value is passed on to initialize.
			if (0 != (*(int*)((nint)a + 44)))
			{
				// Dispatch id 1014 makes CreateAutomationObject return a new VcLink, which is used
				// here through the NeAutoLink type.
				DRASATRO.XGantt.Web.NeAutoLink link = (DRASATRO.XGantt.Web.NeAutoLink)CreateAutomationObject(a, 1014);
				// The control is passed as the owning CObject together with the offset-44 value
				// and the link record, so the wrapper refers to the record given by the caller.
				link.initialize((DRASATRO.XGantt.Web.CObject*)a, (int)(*(int*)((nint)a + 44)), linkDataRecord, 0);
				DRASATRO.XGantt.Web.DyMultiProject* localThis;
				IntPtr TempIntPtr;
				object linkDispatch;
				IntPtr TempIntPtr2;
				GCHandle TempHandle3;
				// One dispatch object is fetched and reused for every event below. The wrapper is
				// released only after all of them have fired.
				linkDispatch = link.GetIDispatch(0);
				// The int at offset 668 is turned back into a GCHandle, and its Target is cast to
				// VcGantt. Every later event call rebuilds the handle the same way.
				TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle3 = (GCHandle)TempIntPtr2;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnLinkCreateComplete(linkDispatch, creationType, lastFlag);
				// The project pointer at offset 4 can be null. In that case only the link-specific
				// event fires and the generic modify event is skipped.
				localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				if (localThis != null)
				{
					// FireOnModifyComplete follows only when setting 76 reads 0. dgc reads the
					// same setting, so whenever dgc would return nonzero, callers get just the
					// specific event.
					if (0 == (DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 76)))
					{
						TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
						TempHandle3 = (GCHandle)TempIntPtr;
						((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnModifyComplete();
					}
				}
				// ExternalRelease comes last, so the wrapper is still held while every handler
				// runs.
				link.ExternalRelease();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RaiseLinkDeleteComplete(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.DyNode* linkDataRecord, int lastFlag)
		{
			if (0 != (*(int*)((nint)a + 44)))
			{
				// Same sequence as RaiseLinkCreateComplete. The differences are that the wrapper
				// is marked read-only and the delete event takes no creation type.
				DRASATRO.XGantt.Web.NeAutoLink link = (DRASATRO.XGantt.Web.NeAutoLink)CreateAutomationObject(a, 1014);
				link.initialize((DRASATRO.XGantt.Web.CObject*)a, (int)(*(int*)((nint)a + 44)), linkDataRecord, 0);
				// The read-only flag is set before the dispatch interface is handed out, so
				// handlers already see the deleted link's wrapper as read-only.
				link.setReadOnlyFlag(1);
				DRASATRO.XGantt.Web.DyMultiProject* localThis;
				IntPtr TempIntPtr;
				object linkDispatch;
				IntPtr TempIntPtr2;
				GCHandle TempHandle3;
				linkDispatch = link.GetIDispatch(0);
				TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle3 = (GCHandle)TempIntPtr2;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnLinkDeleteComplete(linkDispatch, lastFlag);
				localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				if (localThis != null)
				{
					if (0 == (DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 76)))
					{
						TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
						TempHandle3 = (GCHandle)TempIntPtr;
						((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnModifyComplete();
					}
				}
				// Released after the delete event and the optional modify event have both fired.
				link.ExternalRelease();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RaiseNodeModifyComplete(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.DyNode* nodeDataRecord, int lastFlag, int modificationType)
		{
			// A zero value at offset 44 suppresses both node events and the generic modify event.
			if (0 != (*(int*)((nint)a + 44)))
			{
				// Dispatch id 1018 yields a VcNode wrapper around the node record.
				DRASATRO.XGantt.Web.VcNode node = (DRASATRO.XGantt.Web.VcNode)CreateAutomationObject(a, 1018);
				node.initialize((DRASATRO.XGantt.Web.CObject*)a, (int)(*(int*)((nint)a + 44)), nodeDataRecord, 0);
				DRASATRO.XGantt.Web.DyMultiProject* localThis;
				IntPtr TempIntPtr;
				object nodeDispatch;
				IntPtr TempIntPtr2;
				GCHandle TempHandle3;
				IntPtr TempIntPtr4;
				GCHandle TempHandle5;
				// One dispatch object serves both node events.
				nodeDispatch = node.GetIDispatch(0);
				TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle3 = (GCHandle)TempIntPtr2;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnNodeModifyCompleteEx(nodeDispatch, modificationType, lastFlag);
				// The extended event, which carries modificationType, fires first. The plain
				// event, which carries only lastFlag, follows for the same node.
				TempIntPtr4 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle5 = (GCHandle)TempIntPtr4;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle5.Target).FireOnNodeModifyComplete(nodeDispatch, lastFlag);
				// The same project check as the link raisers decides whether FireOnModifyComplete
				// is added after the two node events.
				localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				if (localThis != null)
				{
					if (0 == (DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 76)))
					{
						TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
						TempHandle3 = (GCHandle)TempIntPtr;
						((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnModifyComplete();
					}
				}
				// Released only after up to three events have fired with this wrapper.
				node.ExternalRelease();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RaiseNodeDeleteComplete(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.DyNode* deletedNodeDataRecord, int lastFlag)
		{
			if (0 != (*(int*)((nint)a + 44)))
			{
				DRASATRO.XGantt.Web.VcNode node = (DRASATRO.XGantt.Web.VcNode)CreateAutomationObject(a, 1018);
				node.initialize((DRASATRO.XGantt.Web.CObject*)a, (int)(*(int*)((nint)a + 44)), deletedNodeDataRecord, 0);
				// The deleted node's wrapper is made read-only before its dispatch interface is
				// exposed to the handler.
				node.setReadOnlyFlag(1);
				DRASATRO.XGantt.Web.DyMultiProject* localThis;
				IntPtr TempIntPtr;
				object nodeDispatch;
				IntPtr TempIntPtr2;
				GCHandle TempHandle3;
				nodeDispatch = node.GetIDispatch(0);
				TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle3 = (GCHandle)TempIntPtr2;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnNodeDeleteComplete(nodeDispatch, lastFlag);
				localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				if (localThis != null)
				{
					if (0 == (DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 76)))
					{
						TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
						TempHandle3 = (GCHandle)TempIntPtr;
						((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnModifyComplete();
					}
				}
				// Same release point as the other raisers: after the delete event and the optional
				// modify event.
				node.ExternalRelease();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dce(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.VfObject* vfObject, DRASATRO.XGantt.Web.tagBSTR* fieldNameString, int x, int y, int* retVal)
		{
			// Forwards every argument to dcg and adds a trailing mode of 1. dcf is identical apart
			// from passing 2.
			dcg(a, vfObject, fieldNameString, x, y, retVal, 1);
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dcf(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.VfObject* vfObject, DRASATRO.XGantt.Web.tagBSTR* fieldNameString, int x, int y, int* retVal)
		{
			// Differs from dce only in the trailing value 2 passed to dcg.
			dcg(a, vfObject, fieldNameString, x, y, retVal, 2);
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RaiseNodesMarkComplete(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Uses the same offset-44 gate as the link and node raisers. No automation object is
			// built, because both events carry no arguments.
			if (0 != (*(int*)((nint)a + 44)))
			{
				IntPtr TempIntPtr;
				GCHandle TempHandle1;
				IntPtr TempIntPtr2;
				GCHandle TempHandle3;
				TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle1 = (GCHandle)TempIntPtr;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle1.Target).FireOnAfterNodesMark();
				// FireOnNodesMarkComplete always fires after FireOnAfterNodesMark, in this order,
				// within one call.
				TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle3 = (GCHandle)TempIntPtr2;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnNodesMarkComplete();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RaiseLinkMarkComplete(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Fires a single argument-free event, gated by the value at offset 44.
			if (0 != (*(int*)((nint)a + 44)))
			{
				IntPtr TempIntPtr;
				GCHandle TempHandle1;
				TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle1 = (GCHandle)TempIntPtr;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle1.Target).FireOnLinkMarkComplete();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dcp(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.VfOrderedCollection* linkCollection, uint keyState, int* retVal)
		{
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dcq(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dcr(DRASATRO.XGantt.Web.ActXBaseControl* a, int apiTextEntryIndex, DRASATRO.XGantt.Web.tagBSTR* textEntry, int* retVal)
		{
			// The info type depends only on the index. For example, index 10000 keeps type 2,
			// while 10001 switches to type 3.
			int infoType = 2;
			if (apiTextEntryIndex > 10000)
			{
				infoType = 3;
			}
			// No automation object and an object type of 0 are passed. The text index travels in
			// the x position, with y set to 0.
			dct(a, infoType, null, 0, apiTextEntryIndex, 0, textEntry, retVal);
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dcs(DRASATRO.XGantt.Web.ActXBaseControl* a, void* @object, int objectType, int x, int y, DRASATRO.XGantt.Web.tagBSTR* toolTipText, int* retVal)
		{
			DRASATRO.XGantt.Web.NeAutoCmdTarget automationObject = null;
			// ddv fills automationObject by reference. The tooltip request goes ahead only when
			// ddv returns nonzero and the object it supplies is not null.
			if (0 != (ddv(a, @object, objectType, x, y, ref automationObject)) && (automationObject != null))
			{
				// Info type 1 is used for tooltip text, alongside the object type and the
				// coordinates supplied by the caller.
				dct(a, 1, automationObject, objectType, x, y, toolTipText, retVal);
			}
			else
			{
				*retVal = 0;
				// On the failure path, retVal is set to 0 and the tooltip string is handed to fbo
				// instead of being filled.
				DRASATRO.XGantt.Web.Module1.fbo((DRASATRO.XGantt.Web.BSTR*)toolTipText);
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dcu(DRASATRO.XGantt.Web.ActXBaseControl* a, int* returnStatus)
		{
			// The int at offset 752 holds a pending status. The value 2 means nothing is pending.
			int rs = (int)(*(int*)((nint)a + 752));
			if (2 != rs)
			{
				// A pending status is returned exactly once, and the field is reset to 2. For
				// example, a stored 0 returns 0, and the next call falls through to *returnStatus.
				int tmp = rs;
				*(int*)((nint)a + 752) = 2;
				return (int)tmp;
			}
			else
			{
				// returnStatus is dereferenced only when nothing is pending.
				return (int)(*returnStatus);
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RaiseViewClosed(DRASATRO.XGantt.Web.ActXBaseControl* a, int viewType)
		{
			IntPtr TempIntPtr;
			GCHandle TempHandle1;
			IntPtr TempIntPtr2;
			GCHandle TempHandle3;
			// Not gated by offset 44. A viewType other than 0 or 1 fires nothing.
			switch (viewType)
			{
			// 0 selects the world view event.
			case 0:
				TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle1 = (GCHandle)TempIntPtr;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle1.Target).FireOnWorldViewClosed();
				break;
			// 1 selects the legend view event.
			case 1:
				TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 668)));
				TempHandle3 = (GCHandle)TempIntPtr2;
				((DRASATRO.XGantt.Web.VcGantt)TempHandle3.Target).FireOnLegendViewClosed();
				break;
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void ddj(DRASATRO.XGantt.Web.ActXBaseControl* a, int* patchedValue)
		{
			// Offsetting by 11 maps the input range -11 to -5 onto cases 0 to 6. Any other value
			// leaves *patchedValue unchanged.
			switch (11 + (*patchedValue))
			{
			// -11 maps to fgd argument 6, and -10, -9 map to 5, 4. The mapping is not monotone: -8
			// gives 2, -7 gives 3, then -6 and -5 give 1 and 0.
			case 0:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 6);
				break;
			case 1:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 5);
				break;
			case 2:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 4);
				break;
			case 3:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 2);
				break;
			case 4:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 3);
				break;
			case 5:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 1);
				break;
			case 6:
				*patchedValue = (int)DRASATRO.XGantt.Web.Module1.fgd((DRASATRO.XGantt.Web.DyInterface*)DRASATRO.XGantt.Web.Module1.dbd(a), 0);
				break;
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void ddl(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// The int at offset 680 acts as a done flag, so only the first call does any work.
			if (0 == (*(int*)((nint)a + 680)))
			{
				int i = 0;
				// The do-while runs exactly twice, calling fgc with i equal to 0 and then 1.
				do
				{
					DRASATRO.XGantt.Web.Module1.fgc((DRASATRO.XGantt.Web.DyView*)a, 1, (int)i);
					i = (int)((1) + (i));
				} while ((2) > (i));
				*(int*)((nint)a + 680) = 1;
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void RegisterForDisposing(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.NeAutoCmdTarget automationObject)
		{
			// The object's own flag prevents duplicate entries in the ArrayList at offset 760, so
			// repeated calls add it once.
			if (0 == (automationObject.isRegisteredForDisposing()))
			{
				IntPtr TempIntPtr;
				GCHandle TempHandle1;
				TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 760)));
				TempHandle1 = (GCHandle)TempIntPtr;
				((System.Collections.ArrayList)TempHandle1.Target).Add(automationObject);
				// The flag is set after Add, so the list and the flag agree once the call returns.
				automationObject.registerForDisposing();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void ddn(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.NeAutoCmdTarget automationObject)
		{
			// Objects that are not flagged as registered are left alone. Their list is not
			// searched.
			if (0 != (automationObject.isRegisteredForDisposing()))
			{
				int index;
				IntPtr TempIntPtr;
				GCHandle TempHandle1;
				IntPtr TempIntPtr2;
				GCHandle TempHandle3;
				TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 760)));
				TempHandle1 = (GCHandle)TempIntPtr;
				// ArrayList.IndexOf compares with Equals and returns -1 when the object is not
				// found.
				index = ((System.Collections.ArrayList)TempHandle1.Target).IndexOf(automationObject);
				// Removal is skipped on -1, but the flag is still cleared below, so the object
				// ends up deregistered either way.
				if (0 <= (index))
				{
					TempIntPtr2 = new IntPtr((int)(*(int*)((nint)a + 760)));
					TempHandle3 = (GCHandle)TempIntPtr2;
					((System.Collections.ArrayList)TempHandle3.Target).RemoveAt(index);
				}
				automationObject.deRegisterForDisposing();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void DeregisterAndDispose(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.NeAutoCmdTarget automationObject)
		{
			// Deregistration runs before disposal, so the list no longer holds the object once it
			// is disposed.
			ddn(a, automationObject);
			// The isDisposed check keeps a repeated call from calling dispose a second time.
			if (0 == (automationObject.isDisposed()))
			{
				automationObject.dispose();
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe void ddt(DRASATRO.XGantt.Web.ActXBaseControl* a, char* fileName)
		{
			// Delegates to ddu with -1 for all three trailing arguments.
			ddu(a, fileName, -1, -1, -1);
		}

	//---------------------------------------------------------------------------
	internal static unsafe int ddx(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.VfObject* vfObject, int nodeStatus)
		{
			// The control pointer is reinterpreted as a DyBarView for ffr, and ffr's result is
			// returned unchanged.
			return DRASATRO.XGantt.Web.Module1.ffr((DRASATRO.XGantt.Web.DyBarView*)a, vfObject, nodeStatus);
		}

	//---------------------------------------------------------------------------
	internal static unsafe int ddz(DRASATRO.XGantt.Web.ActXBaseControl* a, DRASATRO.XGantt.Web.tagMSG* pMsg)
		{
			// Returns 1 without examining pMsg.
			return 1;
		}

	//---------------------------------------------------------------------------
	internal static unsafe DRASATRO.XGantt.Web.NeAutoCmdTarget CreateAutomationObject(DRASATRO.XGantt.Web.ActXBaseControl* a, int dispid)
		{
			// A dispatch id with no case, such as 9 or 1005, leaves the result null, so callers
			// receive null.
			DRASATRO.XGantt.Web.NeAutoCmdTarget automationObject = null;
			switch (dispid)
			{
			case 2:
				automationObject = new DRASATRO.XGantt.Web.VcDataDefinition();
				break;
			case 7:
				automationObject = new DRASATRO.XGantt.Web.VcTable();
				break;
			case 8:
				automationObject = new DRASATRO.XGantt.Web.VcNodeCollection();
				break;
			case 11:
				automationObject = new DRASATRO.XGantt.Web.VcTimeScaleCollection();
				break;
			case 12:
				automationObject = new DRASATRO.XGantt.Web.VcFilterCollection();
				break;
			case 13:
				automationObject = new DRASATRO.XGantt.Web.VcCurveCollection();
				break;
			case 14:
				automationObject = new DRASATRO.XGantt.Web.VcLayerCollection();
				break;
			case 17:
				automationObject = new DRASATRO.XGantt.Web.VcDateLineCollection();
				break;
			case 18:
				automationObject = new DRASATRO.XGantt.Web.VcGroupCollection();
				break;
			case 26:
				automationObject = new DRASATRO.XGantt.Web.VcNumericScaleCollection();
				break;
			case 28:
				automationObject = new DRASATRO.XGantt.Web.VcMapCollection();
				break;
			case 62:
				automationObject = new DRASATRO.XGantt.Web.VcLinkCollection();
				break;
			case 63:
				automationObject = new DRASATRO.XGantt.Web.VcLinkAppearanceCollection();
				break;
			case 72:
				// Dispatch ids 7 and 72 both create a VcTable.
				automationObject = new DRASATRO.XGantt.Web.VcTable();
				break;
			case 73:
				automationObject = new DRASATRO.XGantt.Web.VcCalendarCollection();
				break;
			case 74:
				automationObject = new DRASATRO.XGantt.Web.VcWorkdayCollection();
				break;
			case 75:
				automationObject = new DRASATRO.XGantt.Web.VcWorkweekCollection();
				break;
			case 80:
				automationObject = new DRASATRO.XGantt.Web.VcHistogramCollection();
				break;
			case 84:
				automationObject = new DRASATRO.XGantt.Web.VcPrinter();
				break;
			case 109:
				automationObject = new DRASATRO.XGantt.Web.VcBoxCollection();
				break;
			case 126:
				automationObject = new DRASATRO.XGantt.Web.VcBorderArea();
				break;
			case 128:
				automationObject = new DRASATRO.XGantt.Web.VcCalendar();
				break;
			case 139:
				automationObject = new DRASATRO.XGantt.Web.VcBoxFormatCollection();
				break;
			case 148:
				automationObject = new DRASATRO.XGantt.Web.VcResourceScheduler1();
				break;
			case 150:
				automationObject = new DRASATRO.XGantt.Web.VcTableCollection();
				break;
			case 151:
				automationObject = new DRASATRO.XGantt.Web.VcScheduler();
				break;
			case 153:
				automationObject = new DRASATRO.XGantt.Web.VcDataTableCollection();
				break;
			case 159:
				automationObject = new DRASATRO.XGantt.Web.VcResourceScheduler2();
				break;
			case 203:
				automationObject = new DRASATRO.XGantt.Web.VcGroupLevelLayoutCollection();
				break;
			case 204:
				automationObject = new DRASATRO.XGantt.Web.VcNodeLevelLayout();
				break;
			case 205:
				automationObject = new DRASATRO.XGantt.Web.VcHierarchyLevelLayout();
				break;
			case 206:
				automationObject = new DRASATRO.XGantt.Web.VcCalendarGridCollection();
				break;
			case 207:
				automationObject = new DRASATRO.XGantt.Web.VcDateLineGridCollection();
				break;
			case 219:
				automationObject = new DRASATRO.XGantt.Web.VcLineFormatCollection();
				break;
			case 226:
				automationObject = new DRASATRO.XGantt.Web.VcInfoWindow();
				break;
			case 229:
				automationObject = new DRASATRO.XGantt.Web.VcCalendarProfileCollection();
				break;
			case 1001:
				automationObject = new DRASATRO.XGantt.Web.VcBox();
				break;
			case 1002:
				automationObject = new DRASATRO.XGantt.Web.VcBoxFormat();
				break;
			case 1003:
				automationObject = new DRASATRO.XGantt.Web.VcCurve();
				break;
			case 1004:
				automationObject = new DRASATRO.XGantt.Web.VcDataRecord();
				break;
			case 1006:
				automationObject = new DRASATRO.XGantt.Web.VcDataTable();
				break;
			case 1007:
				automationObject = new DRASATRO.XGantt.Web.VcDateLine();
				break;
			case 1008:
				automationObject = new DRASATRO.XGantt.Web.VcFilter();
				break;
			case 1010:
				automationObject = new DRASATRO.XGantt.Web.VcGroup();
				break;
			case 1011:
				automationObject = new DRASATRO.XGantt.Web.VcHistogram();
				break;
			case 1012:
				automationObject = new DRASATRO.XGantt.Web.VcLayer();
				break;
			case 1013:
				automationObject = new DRASATRO.XGantt.Web.VcLinkAppearance();
				break;
			case 1014:
				automationObject = new DRASATRO.XGantt.Web.VcLink();
				break;
			case 1015:
				automationObject = new DRASATRO.XGantt.Web.VcMap();
				break;
			case 1018:
				automationObject = new DRASATRO.XGantt.Web.VcNode();
				break;
			case 1019:
				automationObject = new DRASATRO.XGantt.Web.VcNumericScale();
				break;
			case 1020:
				automationObject = new DRASATRO.XGantt.Web.VcRect();
				break;
			case 1021:
				automationObject = new DRASATRO.XGantt.Web.VcTimeScale();
				break;
			case 1022:
				automationObject = new DRASATRO.XGantt.Web.VcWorkday();
				break;
			case 1023:
				automationObject = new DRASATRO.XGantt.Web.VcWorkweek();
				break;
			case 1024:
				automationObject = new DRASATRO.XGantt.Web.VcLineFormat();
				break;
			case 1025:
				automationObject = new DRASATRO.XGantt.Web.VcCalendarGrid();
				break;
			case 1026:
				automationObject = new DRASATRO.XGantt.Web.VcSash();
				break;
			}
			// Every call constructs a fresh instance. Nothing is cached or registered here.
			return automationObject;
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetBorderArea(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Each of these getters calls GetAutomationObject with a fixed dispatch id.
			return GetAutomationObject(a, 126);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetBoxFormatCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 139);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetBoxCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 109);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetCalendarCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 73);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetDataDefinition(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 2);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetDataTableCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 153);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetFilterCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 12);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetGroupCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 18);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object deo(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 208);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetLinkAppearanceCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 63);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetLinkCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 62);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetMapCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 28);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetNodeCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 8);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetPrinter(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 84);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetCalendarProfileCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 229);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetScheduler(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 151);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object dew(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 242);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetWorkdayCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 74);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object GetWorkweekCollection(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 75);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object dez(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return GetAutomationObject(a, 138);
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfa(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Same pattern as the other flag getters: setting 85 is read through the DyInterface
			// at project offset 272, and the result is 1 when there is no project.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				// GetIntValue takes the DyInterface pointer stored at offset 272 of the project,
				// plus the setting key 85.
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 85);
			}
			else
			{
				// 1 is the fallback when the control has no project.
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfc(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Reads setting 69 and falls back to 1 when the project pointer at offset 4 is null.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 69);
			}
			else
			{
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfe(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Reads setting 1, with the same default of 1 when no project is attached.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 1);
			}
			else
			{
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfg(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Unlike the setting getters, this one reads the DyInterface at project offset 264,
			// passes it to ffh, and returns 0 when there is no project.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			if (localThis != null)
			{
				return (int)DRASATRO.XGantt.Web.Module1.ffh((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 264)));
			}
			return 0;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int GetAutomaticScheduling(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Delegates to faf on the project and returns 0 when there is no project.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			if (localThis != null)
			{
				return (int)DRASATRO.XGantt.Web.Module1.faf((DRASATRO.XGantt.Web.DyMultiProject*)localThis);
			}
			return 0;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfk(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Plain read of the int at offset 684. dfl writes the same field with no range check.
			return (int)(*(int*)((nint)a + 684));
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dfl(DRASATRO.XGantt.Web.ActXBaseControl* a, int bNewValue)
		{
			*(int*)((nint)a + 684) = (int)bNewValue;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfo(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Reads setting 23, defaulting to 1 without a project.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 23);
			}
			else
			{
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe System.Drawing.Font dfu(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			IntPtr TempIntPtr;
			GCHandle TempHandle1;
			// Rebuilds the VcGantt from the offset-668 handle and returns its dialog font.
			TempIntPtr = new IntPtr((int)(*(int*)((nint)a + 668)));
			TempHandle1 = (GCHandle)TempIntPtr;
			return ((DRASATRO.XGantt.Web.VcGantt)TempHandle1.Target).getDialogFont();
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dfy(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Reads setting 0, defaulting to 1 without a project.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 0);
			}
			else
			{
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dga(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// The pointer at offset 728 is read as an unsigned value. When it is zero, the method
			// returns 0.
			DRASATRO.XGantt.Web.NeBAGlobalDataHolder* localThis = (DRASATRO.XGantt.Web.NeBAGlobalDataHolder*)((uint)(*(int*)((nint)a + 728)));
			if (0u != (uint)localThis)
			{
				DRASATRO.XGantt.Web.NeBATextEntryHandler* td;
				uint cfg;
				// A nonzero value at holder offset 124 is passed to cuy to obtain the text entry
				// handler. Otherwise the handler pointer stored at holder offset 92 is used.
				cfg = (uint)(*(int*)((nint)localThis + 124));
				if (0u != cfg)
				{
					td = DRASATRO.XGantt.Web.Module1.cuy(cfg);
				}
				else
				{
					td = (DRASATRO.XGantt.Web.NeBATextEntryHandler*)(*(int*)((nint)localThis + 92));
				}
				// When neither source yields a handler, the result is 0. Otherwise fht's result is
				// returned.
				if (null != td)
				{
					return (int)DRASATRO.XGantt.Web.Module1.fht((DRASATRO.XGantt.Web.NeBATextEntryHandler*)td);
				}
			}
			return 0;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dgc(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Reads setting 76, which also decides whether the Raise methods add
			// FireOnModifyComplete. The default of 1 without a project matches their skipping that
			// event.
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 76);
			}
			else
			{
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe short dgk(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// exg's int result is narrowed to short by the cast.
			return (short)DRASATRO.XGantt.Web.Module1.exg((DRASATRO.XGantt.Web.DyView*)a);
		}

	//---------------------------------------------------------------------------
	internal static unsafe object dgm(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			// Returns null regardless of the control's state. dgn does the same.
			return null;
		}

	//---------------------------------------------------------------------------
	internal static unsafe object dgn(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			return null;
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dgo(DRASATRO.XGantt.Web.ActXBaseControl* a)
		{
			DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
			int TemporaryResult;
			if (localThis != null)
			{
				TemporaryResult = DRASATRO.XGantt.Web.Module1.GetIntValue((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 35);
			}
			else
			{
				TemporaryResult = 1;
			}
			return (int)TemporaryResult;
		}

	//---------------------------------------------------------------------------
	internal static unsafe void dgp(DRASATRO.XGantt.Web.ActXBaseControl* a, int bNewValue)
		{
			// Setting 35 is written first, with the accompanying value 113.
			DRASATRO.XGantt.Web.Module1.dad(a, 35, (int)bNewValue, 113);
			// A nonzero value is mirrored only into setting 90. For example, 5 yields dad(35, 5,
			// 113) followed by dad(90, 5, 220).
			if (0 != (bNewValue))
			{
				DRASATRO.XGantt.Web.Module1.dad(a, 90, (int)bNewValue, 220);
			}
			else
			{
				// Turning the value off clears settings 90 to 93 together, each paired with 220 to
				// 223.
				DRASATRO.XGantt.Web.Module1.dad(a, 90, 0, 220);
				DRASATRO.XGantt.Web.Module1.dad(a, 91, 0, 221);
				DRASATRO.XGantt.Web.Module1.dad(a, 92, 0, 222);
				DRASATRO.XGantt.Web.Module1.dad(a, 93, 0, 223);
			}
		}

	//---------------------------------------------------------------------------
	internal static unsafe int dgq(DRASATRO.XGantt.Web.ActXBaseControl* a, short identifierIndex)
		{
			// ValidateIndex runs for every index before the switch, including indices outside 0 to 2.
			DRASATRO.XGantt.Web.Module1.ValidateIndex(a, identifierIndex, 0, 3, 1);
			// Each of the cases 0 to 2 reads a different fjm key from the project's DyInterface
			// and yields -1 when there is no project.
			int index = (int)identifierIndex;
			switch (index)
			{
			// Index 0 reads fjm key 9.
			case 0:
				DRASATRO.XGantt.Web.DyMultiProject* localThis = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				int TemporaryResult;
				if (localThis != null)
				{
					TemporaryResult = DRASATRO.XGantt.Web.Module1.fjm((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis + 272)), 9);
				}
				else
				{
					TemporaryResult = -1;
				}
				return (int)TemporaryResult;
			// Index 1 reads fjm key 14.
			case 1:
				DRASATRO.XGantt.Web.DyMultiProject* localThis2 = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				int TemporaryResult2;
				if (localThis2 != null)
				{
					TemporaryResult2 = DRASATRO.XGantt.Web.Module1.fjm((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis2 + 272)), 14);
				}
				else
				{
					TemporaryResult2 = -1;
				}
				return (int)TemporaryResult2;
			// Index 2 reads fjm key 16.
			case 2:
				DRASATRO.XGantt.Web.DyMultiProject* localThis3 = (DRASATRO.XGantt.Web.DyMultiProject*)(int)(*(int*)((nint)a + 4));
				int TemporaryResult3;
				if (localThis3 != null)
				{
					TemporaryResult3 = DRASATRO.XGantt.Web.Module1.fjm((DRASATRO.XGantt.Web.DyInterface*)(int)(*(int*)((nint)localThis3 + 272)), 16);
				}
				else
				{
					TemporaryResult3 = -1;
				}
				return (int)TemporaryResult3;
			}
			// Reached only when ValidateIndex returns normally for an index outside 0 to 2. The
			// result is then -1.
			return -1;
		}
}
}
