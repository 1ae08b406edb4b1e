/*
 * Connects a bar-chart control's native state to its automation side. Short accessors read
 * pointers and values at fixed offsets of native structures. Getter and setter pairs read and
 * write values by numeric id through dab/dad and dae/dag, and the Get methods return automation
 * objects chosen by numeric id. The Raise methods share one path: read the chart pointer stored at
 * offset 44 of the control, wrap the affected native item in a newly created automation object,
 * take its dispatch interface, fire the matching event on the VcGantt behind the GCHandle stored
 * at offset 668, then release the wrapper. Many operations do nothing, or return 0 or -1, when
 * that chart pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt.Web
{
	internal partial class Module1
	{
		/// <summary>
		/// Reads the int stored 40 bytes into the event info.
		/// </summary>
		internal static unsafe int ciz(DyEventInfo* a)
		{
			return *(int*)((int)a + 40);
		}

		/// <summary>
		/// Returns the numeric scale handler pointer held at offset 696 of the histogram;
		/// RaiseNumericScaleRescaleComplete reads the same slot directly.
		/// </summary>
		internal static unsafe DyNumericScaleHandler* cjb(DyHistogram* a)
		{
			return (DyNumericScaleHandler*)*(int*)((int)a + 696);
		}

		/// <summary>
		/// Companion to cjb: the curve handler pointer sits four bytes lower, at offset 692.
		/// </summary>
		internal static unsafe DyCurveHandler* cjc(DyHistogram* a)
		{
			return (DyCurveHandler*)*(int*)((int)a + 692);
		}

		/// <summary>
		/// Reads int attribute 4 of the layer base, passing -1 as the third argument; cjf does the
		/// same for attribute 5.
		/// </summary>
		internal static unsafe int cjd(DyLayerBase* a)
		{
			return GetIntAttribute((DyAttribute*)a, 4, -1);
		}

		/// <summary>
		/// Reads measure attribute 0 with 1 as the third argument; csc compares this same value
		/// with 3 to choose the layers it updates.
		/// </summary>
		internal static unsafe int cje(DyLayerBase* a)
		{
			return GetMeasureAttribute((DyAttribute*)a, 0, 1);
		}

		internal static unsafe int cjf(DyLayerBase* a)
		{
			return GetIntAttribute((DyAttribute*)a, 5, -1);
		}

		/// <summary>
		/// Follows the pointer at offset 20 of a layer to its layer base; RaiseNodeResizeStart
		/// passes the same slot's value when it initializes its layer wrapper.
		/// </summary>
		internal static unsafe DyLayerBase* cjg(DyLayer* a)
		{
			return (DyLayerBase*)*(int*)((int)a + 20);
		}

		/// <summary>
		/// Returns an address inside the handler, not a value read from it: the list is embedded at
		/// offset 64, the same list csc walks.
		/// </summary>
		internal static unsafe NeBAListItemObList* cjh(DyLayerHandler* a)
		{
			return (NeBAListItemObList*)((int)a + 64);
		}

		/// <summary>
		/// Reads measure attribute 6 of the highlight, with 1276 as the third argument.
		/// </summary>
		internal static unsafe int cji(DyHighlight* a)
		{
			return GetMeasureAttribute((DyAttribute*)a, 6, 1276);
		}

		/// <summary>
		/// Forwards to dai with the control viewed as its base control type; the file name and
		/// delete flag pass through unchanged.
		/// </summary>
		internal static unsafe int cjp(ActXBarControl* a, ATL.bt* filename, int bDeleteOldChart)
		{
			return dai((ActXBaseControl*)a, filename, bDeleteOldChart);
		}

		/// <summary>
		/// Fires the column-width event with a table wrapper that dec builds for the given
		/// location. The column index is raised by one before firing, so column 0 is reported as 1.
		/// The wrapper is released only after the fire call returns, so it is still held while the
		/// event runs.
		/// </summary>
		internal static unsafe void RaiseTableColumnWidthModifyComplete(ActXBarControl* a, int columnIndex, int currentWidth, int location)
		{
			NeAutoTable table;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				table = dec((ActXBaseControl*)a, chart2, location);
				object iDispatch = table.GetIDispatch(0);
				// The int at offset 668 is turned back into a GCHandle, and its target is cast to
				// VcGantt, so a handle to any other object makes the cast throw.
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnTableColumnWidthModifyComplete(iDispatch, (short)columnIndex + 1, currentWidth);
				table.ExternalRelease();
			}
		}

		/// <summary>
		/// Same flow as the column-width event, with the width ratio passed through unchanged.
		/// </summary>
		internal static unsafe void RaiseTableWidthModifyComplete(ActXBarControl* a, double fRatio, int location)
		{
			NeAutoTable table;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				table = dec((ActXBaseControl*)a, chart2, location);
				object iDispatch = table.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnTableWidthModifyComplete(iDispatch, fRatio);
				table.ExternalRelease();
			}
		}

		/// <summary>
		/// The histogram collection wrapper comes from automation id 80, the id
		/// GetHistogramCollection also uses. The ratio is cast to int before firing, which
		/// truncates toward zero: 1.75 is reported as 1 and 0.4 as 0.
		/// </summary>
		internal static unsafe void RaiseHistogramsHeightChanged(ActXBarControl* a, double fRatio)
		{
			NeAutoHistogramCollection histograms;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				histograms = CreateAutomationObject((ActXBaseControl*)a, 80);
				((NeAutoElementBaseCollection)histograms).initialize((CObject*)a, (DyChart*)chart2);
				object iDispatch = histograms.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnHistogramsHeightChanged(iDispatch, (int)fRatio);
				histograms.ExternalRelease();
			}
		}

		/// <summary>
		/// The scale wrapper is tied to the histogram's numeric scale handler (offset 696, as in
		/// cjb), with the value fau derives from that handler and the constant 17. The time-scale
		/// event uses 5 in that position.
		/// </summary>
		internal static unsafe void RaiseNumericScaleRescaleComplete(ActXBarControl* a, DyHistogram* histogram, int newBasicUnitWidth)
		{
			NeAutoNumericScale scale2;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				scale2 = CreateAutomationObject((ActXBaseControl*)a, 1019);
				DyNumericScaleHandler* scaleHandler = (DyNumericScaleHandler*)*(int*)((int)histogram + 696);
				scale2.initialize((CObject*)a, chart2, fau((DyScaleHandlerBase*)scaleHandler), (DyHandler*)scaleHandler, 17);
				object iDispatch = scale2.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnNumericScaleRescaleComplete(iDispatch, newBasicUnitWidth);
				scale2.ExternalRelease();
			}
		}

		/// <summary>
		/// The section index is narrowed to short when the event fires; the basic unit width passes
		/// through as a double.
		/// </summary>
		internal static unsafe void RaiseTimeScaleSectionRescaleComplete(ActXBarControl* a, int sectionIndex, double newBasicUnitWidth)
		{
			NeAutoTimeScale scale2;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				scale2 = CreateAutomationObject((ActXBaseControl*)a, 1021);
				// The time scale handler comes from the chart at offset 372, not from a histogram
				// as in RaiseNumericScaleRescaleComplete.
				DyTimeScaleHandler* scaleHandler = (DyTimeScaleHandler*)*(int*)((int)chart2 + 372);
				scale2.initialize((CObject*)a, chart2, fau((DyScaleHandlerBase*)scaleHandler), (DyHandler*)scaleHandler, 5);
				object iDispatch = scale2.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnTimeScaleSectionRescaleComplete(iDispatch, (short)sectionIndex, newBasicUnitWidth);
				scale2.ExternalRelease();
			}
		}

		/// <summary>
		/// The date line is passed as a list item, together with the int read at chart offset 404
		/// and the constants 8 and 0.
		/// </summary>
		internal static unsafe void RaiseDateLineModifyComplete(ActXBarControl* a, DyDateLine* dateLine)
		{
			NeAutoDateLine line;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				line = CreateAutomationObject((ActXBaseControl*)a, 1007);
				line.initialize((CObject*)a, (DyChart*)chart2, (NeBAListItemObject*)dateLine, *(int*)((int)chart2 + 404), 8, 0);
				object iDispatch = line.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnDateLineModifyComplete(iDispatch);
				line.ExternalRelease();
			}
		}

		/// <summary>
		/// The group wrapper's initialize takes the native group directly and no extra constants,
		/// and the chart pointer is read as a plain DyChart.
		/// </summary>
		internal static unsafe void RaiseGroupModifyComplete(ActXBarControl* a, DyBarGroup* group)
		{
			VcGroup grp;
			DyChart* chart2 = (DyChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				grp = CreateAutomationObject((ActXBaseControl*)a, 1010);
				grp.initialize((CObject*)a, chart2, group);
				object iDispatch = grp.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnGroupModifyComplete(iDispatch);
				grp.ExternalRelease();
			}
		}

		/// <summary>
		/// Fires without any wrapper object, so only the chart check and the handle lookup are
		/// needed.
		/// </summary>
		internal static unsafe void RaiseGroupsMarkComplete(ActXBarControl* a)
		{
			if (*(int*)((int)a + 44) != 0)
			{
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnGroupsMarkComplete();
			}
		}

		/// <summary>
		/// Both pane dates must be nonzero and a chart must exist; if either date is 0 the event is
		/// skipped. fat converts each date to a double using the values from cin and fas, and the
		/// converted pair is fired with the scroll action.
		/// </summary>
		internal static unsafe void RaiseScrollDiagramHor(ActXBarControl* a, uint ulPaneStartDate, uint ulPaneEndDate, int scrollAction)
		{
			if (ulPaneStartDate > 0 && ulPaneEndDate > 0 && *(int*)((int)a + 44) != 0)
			{
				double num = fat(cin((DyView*)a), fas((DyView*)a), ulPaneStartDate);
				double fStopDate = fat(cin((DyView*)a), fas((DyView*)a), ulPaneEndDate);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnScrollDiagramHor(num, fStopDate, scrollAction);
			}
		}

		/// <summary>
		/// The view component is mapped by csz through the table at offset 832, and the event
		/// receives the mapped int, not the caller's value. cmk and cnf map through a different
		/// table, at offset 804.
		/// </summary>
		internal static unsafe void RaiseScrollComponent(ActXBarControl* a, int viewComponent, int orientation, int scrollAction)
		{
			if (*(int*)((int)a + 44) != 0)
			{
				int* numPtr;
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				numPtr = csz((em*)((int)a + 832), viewComponent);
				((VcGantt)handle.Target).FireOnScrollComponent(*numPtr, orientation, scrollAction);
			}
		}

		/// <summary>
		/// The only Raise method here without a chart check: it fires whenever the handle resolves.
		/// </summary>
		internal static unsafe void RaiseViewComponentsSizeModifyComplete(ActXBarControl* a)
		{
			GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
			((VcGantt)handle.Target).FireOnViewComponentsSizeModifyComplete();
		}

		/// <summary>
		/// The sash wrapper is created from id 1026 and initialized with only the sash type; the
		/// button index goes to the event unchanged.
		/// </summary>
		internal static unsafe void RaiseSashButtonClick(ActXBarControl* a, int sashType, int buttonIndex)
		{
			if (*(int*)((int)a + 44) != 0)
			{
				VcSash sash2 = CreateAutomationObject((ActXBaseControl*)a, 1026);
				sash2.initialize((CObject*)a, sashType);
				object iDispatch = sash2.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnSashButtonClick(iDispatch, buttonIndex);
				sash2.ExternalRelease();
			}
		}

		/// <summary>
		/// Builds both a node wrapper and a layer wrapper before firing. setDataFieldInOriginalDC
		/// is set to 1 before the dispatch is taken and back to 0 after the event returns, so the
		/// setting spans the handler's run. The layer wrapper gets the int at offset 20 of the
		/// layer (the slot cjg reads) and the layer handler at chart offset 388 (the one csc
		/// walks).
		/// </summary>
		internal static unsafe void RaiseNodeResizeStart(ActXBarControl* a, DyNode* nodeDataRecord, DyLayer* layer, [MarshalAs(UnmanagedType.U1)] bool isAtFirstDate)
		{
			VcNode node2;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				node2 = CreateAutomationObject((ActXBaseControl*)a, 1018);
				VcLayer layer2 = CreateAutomationObject((ActXBaseControl*)a, 1012);
				node2.initialize((CObject*)a, (DyChart*)chart2, nodeDataRecord, 0);
				node2.setDataFieldInOriginalDC(1);
				object iDispatch = node2.GetIDispatch(0);
				layer2.initialize((CObject*)a, (DyChart*)chart2, *(int*)((int)layer + 20), *(int*)((int)chart2 + 388), 0);
				object obj2 = layer2.GetIDispatch(0);
				GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((int)a + 668)));
				((VcGantt)handle.Target).FireOnNodeResizeStart(iDispatch, obj2, isAtFirstDate);
				node2.setDataFieldInOriginalDC(0);
				node2.ExternalRelease();
				layer2.ExternalRelease();
			}
		}

		/// <summary>
		/// Schedules from the given start date, passing 0 as the second date.
		/// </summary>
		internal static unsafe int clg(ActXBarControl* a, double startDate)
		{
			return ScheduleProject((ActXBaseControl*)a, startDate, 0d);
		}

		/// <summary>
		/// Returns ezf's result for the chart, or 0 when no chart is attached.
		/// </summary>
		internal static unsafe int clk(ActXBarControl* a)
		{
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				return ezf(chart2);
			}
			return 0;
		}

		internal static unsafe int clp(ActXBarControl* a)
		{
			return cms(a, 0);
		}

		internal static unsafe void clq(ActXBarControl* a, int nNewValue)
		{
			cmt(a, 0, nNewValue);
		}

		internal static unsafe int clr(ActXBarControl* a)
		{
			return cms(a, 0);
		}

		internal static unsafe void cls(ActXBarControl* a, int nNewValue)
		{
			cmv(a, 0, nNewValue);
		}

		/// <summary>
		/// Reads the int at chart offset 380. When it is 0, no histogram is looked up and 0 is
		/// returned; otherwise eyw turns it into a histogram, and eyv is called with mode 1 and the
		/// y value.
		/// </summary>
		internal static unsafe int clz(ActXBarControl* a, int yValue)
		{
			int num;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			int result = 0;
			if (chart2 != null)
			{
				num = *(int*)((int)chart2 + 380);
				if (num != 0)
				{
					DyHistogram* histogram = eyw(num);
					result = eyv((DyBarView*)a, 1, histogram, yValue);
				}
			}
			return result;
		}

		/// <summary>
		/// Maps verAlignment to the mode passed to eyu: -1 gives 1, 2 gives 4, and every other
		/// value, including 0 and 1, gives 3. The node must be exactly a VcNode, because a derived
		/// type fails the GetType comparison. A null or non-matching node, a missing chart or a
		/// node with no logic node all return 0.
		/// </summary>
		internal static unsafe int cme(ActXBarControl* a, object node, short verAlignment)
		{
			int num;
			int num2;
			if (*(int*)((int)a + 44) != 0 && node != null && node.GetType() == typeof(VcNode))
			{
				DyLogicNode* dyLogicNode = ((NeAutoNode)node).getDyLogicNode();
				if (dyLogicNode != null)
				{
					num2 = verAlignment;
					if (num2 != -1)
					{
						int num3;
						if (num2 == 2)
						{
							num3 = 4;
						}
						else
						{
							num3 = 3;
						}
						num = num3;
					}
					else
					{
						num = 1;
					}
					return eyu((DyBarView*)a, dyLogicNode, num, 0);
				}
			}
			return 0;
		}

		/// <summary>
		/// Same checks and alignment mapping as cme, but the mode goes to eyt with no trailing
		/// argument; for example verAlignment 2 becomes mode 4.
		/// </summary>
		internal static unsafe int cmf(ActXBarControl* a, object node, short verAlignment)
		{
			int num;
			int num2;
			if (*(int*)((int)a + 44) != 0 && node != null && node.GetType() == typeof(VcNode))
			{
				DyLogicNode* dyLogicNode = ((NeAutoNode)node).getDyLogicNode();
				if (dyLogicNode != null)
				{
					num2 = verAlignment;
					if (num2 != -1)
					{
						int num3;
						if (num2 == 2)
						{
							num3 = 4;
						}
						else
						{
							num3 = 3;
						}
						num = num3;
					}
					else
					{
						num = 1;
					}
					return eyt((DyBarView*)a, dyLogicNode, num);
				}
			}
			return 0;
		}

		/// <summary>
		/// Group counterpart of cmf: it requires exactly a VcGroup whose native group is non-null,
		/// then applies the same mapping (-1 to 1, 2 to 4, anything else to 3) before calling eys.
		/// </summary>
		internal static unsafe int cmg(ActXBarControl* a, object group, short verAlignment)
		{
			int num;
			int num2;
			if (*(int*)((int)a + 44) != 0 && group != null && group.GetType() == typeof(VcGroup))
			{
				DyBarGroup* dyBarGroup = ((NeAutoGroup)group).getDyBarGroup();
				if (dyBarGroup != null)
				{
					num2 = verAlignment;
					if (num2 != -1)
					{
						int num3;
						if (num2 == 2)
						{
							num3 = 4;
						}
						else
						{
							num3 = 3;
						}
						num = num3;
					}
					else
					{
						num = 1;
					}
					return eys((DyBarView*)a, dyBarGroup, num);
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns -1 unless both the chart pointer at offset 44 and the int at offset 40 are
		/// nonzero.
		/// </summary>
		internal static unsafe int cmj(ActXBarControl* a, int fitMode)
		{
			int result = -1;
			if (*(int*)((int)a + 44) != 0 && *(int*)((int)a + 40) != 0)
			{
				result = eyp((DyBarView*)a, fitMode);
			}
			return result;
		}

		/// <summary>
		/// The unsigned comparison accepts component IDs 0 through 16 only: a negative ID such as
		/// -1 becomes 4294967295 and fails. An accepted ID is mapped through the table at offset
		/// 804 before eyo receives it.
		/// </summary>
		internal static unsafe int cmk(ActXBarControl* a, int componentID, int fitMode)
		{
			int result = -1;
			if (*(int*)((int)a + 44) != 0 && *(int*)((int)a + 40) != 0 && (uint)componentID <= 16u)
			{
				int* numPtr = csz((em*)((int)a + 804), componentID);
				result = eyo((DyBarView*)a, *numPtr, fitMode);
			}
			return result;
		}

		/// <summary>
		/// Passes the point position to eyi as its general position type; cri does the same for a
		/// cell position.
		/// </summary>
		internal static unsafe void cmo(VfPointPosition* a)
		{
			eyi((VfPosition*)a);
		}

		/// <summary>
		/// Asks cmr for the numeric dates only, passing null for both text outputs; cng does the
		/// reverse.
		/// </summary>
		internal static unsafe int cmq(ActXBarControl* a, double* leftDate, double* rightDate)
		{
			return cmr(a, leftDate, null, rightDate, null);
		}

		/// <summary>
		/// Needs both the project pointer at offset 4 and the chart. It calls exr with 0 and false,
		/// then calls exq on whatever fao returns, skipping exq when that is null.
		/// </summary>
		internal static unsafe void cna(ActXBarControl* a)
		{
			DyBarChart* chart2;
			DyMultiProject* project2 = (DyMultiProject*)*(int*)((int)a + 4);
			chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null && project2 != null)
			{
				exr(project2, 0, (DyChart*)chart2, false);
				if (fao((DyView*)a) != null)
				{
					exq(fao((DyView*)a));
				}
			}
		}

		/// <summary>
		/// Hands the int at project offset 260 to exp with the chart, but only when that int is
		/// nonzero; a missing chart or project also skips the call.
		/// </summary>
		internal static unsafe void cnb(ActXBarControl* a)
		{
			int num;
			DyMultiProject* project2;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				project2 = (DyMultiProject*)*(int*)((int)a + 4);
				if (project2 != null)
				{
					num = *(int*)((int)project2 + 260);
					if (num != 0)
					{
						exp(num, chart2);
					}
				}
			}
		}

		internal static unsafe void cnc(ActXBarControl* a, int suspendFlag)
		{
			ddw((ActXBaseControl*)a, suspendFlag);
		}

		/// <summary>
		/// Maps the view component through the table at offset 804, then uses the mapped value as
		/// an index into an int array that starts at offset 500 of the control: a mapped value of 3
		/// reads the int at offset 512. That int and the four output pointers go to faz.
		/// </summary>
		internal static unsafe void cnf(ActXBarControl* a, int viewComponent, int* x, int* y, int* width, int* height)
		{
			faz(*(int*)(*csz((em*)((int)a + 804), viewComponent) * 4 + (int)a + 500), x, y, width, height);
		}

		/// <summary>
		/// Returns 0 without calling cmr when leftDate is null. Otherwise cmr fills the text
		/// outputs, and the result is 1 only when both pointers it leaves behind are non-null.
		/// </summary>
		internal static unsafe int cng(ActXBarControl* a, char** leftDate, char** rightDate)
		{
			if (leftDate != null)
			{
				cmr(a, null, leftDate, null, rightDate);
				int result;
				if (*leftDate != null && *rightDate != null)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
			return 0;
		}

		internal static unsafe int cnj(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 46);
		}

		/// <summary>
		/// After value 46 is written, clearing it to 0 while exg returns 36 also calls dgl with 0;
		/// any nonzero value skips that step.
		/// </summary>
		internal static unsafe void cnk(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 46, bNewValue, 142);
			if (bNewValue == 0 && exg((DyView*)a) == 36)
			{
				dgl((ActXBaseControl*)a, 0);
			}
		}

		/// <summary>
		/// The getter and setter pairs here share one shape: dab reads a value by id, and dad
		/// writes it by the same id plus a second number that differs per pair (134 here, 141 for
		/// id 45, 25 for id 9).
		/// </summary>
		internal static unsafe int cnl(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 18);
		}

		internal static unsafe void cnm(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 18, bNewValue, 134);
		}

		internal static unsafe int cnn(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 45);
		}

		internal static unsafe void cno(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 45, bNewValue, 141);
		}

		internal static unsafe int cnp(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 9);
		}

		internal static unsafe void cnq(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 9, bNewValue, 25);
		}

		/// <summary>
		/// Reads the int at chart offset 280 directly, or returns 0 without a chart.
		/// </summary>
		internal static unsafe int cob(ActXBarControl* a)
		{
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				return *(int*)((int)chart2 + 280);
			}
			return 0;
		}

		/// <summary>
		/// Only exactly 1 calls ewy; 0, -1 and every other value call ewx. Nothing happens without
		/// a chart.
		/// </summary>
		internal static unsafe void coc(ActXBarControl* a, int bNewValue)
		{
			if (*(int*)((int)a + 44) != 0)
			{
				if (bNewValue == 1)
				{
					ewy((DyBarView*)a);
				}
				else
				{
					ewx((DyBarView*)a);
				}
			}
		}

		internal static unsafe int cod(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 50);
		}

		/// <summary>
		/// After value 50 is written, and only when value 67 reads 0, the same new value is copied
		/// with dac into every id from 51 to 66, sixteen in all.
		/// </summary>
		internal static unsafe void coe(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 50, bNewValue, 144);
			if (dab((ActXBaseControl*)a, 67) == 0)
			{
				dac((ActXBaseControl*)a, 51, bNewValue);
				dac((ActXBaseControl*)a, 52, bNewValue);
				dac((ActXBaseControl*)a, 61, bNewValue);
				dac((ActXBaseControl*)a, 55, bNewValue);
				dac((ActXBaseControl*)a, 56, bNewValue);
				dac((ActXBaseControl*)a, 58, bNewValue);
				dac((ActXBaseControl*)a, 59, bNewValue);
				dac((ActXBaseControl*)a, 60, bNewValue);
				dac((ActXBaseControl*)a, 57, bNewValue);
				dac((ActXBaseControl*)a, 62, bNewValue);
				dac((ActXBaseControl*)a, 65, bNewValue);
				dac((ActXBaseControl*)a, 66, bNewValue);
				dac((ActXBaseControl*)a, 63, bNewValue);
				dac((ActXBaseControl*)a, 64, bNewValue);
				dac((ActXBaseControl*)a, 53, bNewValue);
				dac((ActXBaseControl*)a, 54, bNewValue);
			}
		}

		internal static unsafe int cof(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 39);
		}

		internal static unsafe void cog(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 39, bNewValue, 122);
		}

		internal static unsafe int con(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 20);
		}

		internal static unsafe int cop(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 28);
		}

		internal static unsafe int cor(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 83);
		}

		internal static unsafe int cot(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 2);
		}

		/// <summary>
		/// These getters read with dae and the setters write with dag by the same id: cov and cow
		/// use 22, cox and coy 20, coz and cpa 18.
		/// </summary>
		internal static unsafe int cov(ActXBarControl* a)
		{
			return dae((ActXBaseControl*)a, 22);
		}

		internal static unsafe void cow(ActXBarControl* a, int newValue)
		{
			// PrepareDataFieldMappingChange runs before dag, and only for a non-null control. dag is called either way. The
			// same order holds in coy and cpa.
			if (a != null)
			{
				PrepareDataFieldMappingChange((ActXBaseControl*)a);
			}
			dag((ActXBaseControl*)a, 22, newValue, 184, 0);
		}

		internal static unsafe int cox(ActXBarControl* a)
		{
			return dae((ActXBaseControl*)a, 20);
		}

		internal static unsafe void coy(ActXBarControl* a, int newValue)
		{
			if (a != null)
			{
				PrepareDataFieldMappingChange((ActXBaseControl*)a);
			}
			dag((ActXBaseControl*)a, 20, newValue, 185, 0);
		}

		internal static unsafe int coz(ActXBarControl* a)
		{
			return dae((ActXBaseControl*)a, 18);
		}

		internal static unsafe void cpa(ActXBarControl* a, int newValue)
		{
			if (a != null)
			{
				PrepareDataFieldMappingChange((ActXBaseControl*)a);
			}
			dag((ActXBaseControl*)a, 18, newValue, 186, 0);
		}

		internal static unsafe int cph(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 81);
		}

		internal static unsafe void cpi(ActXBarControl* a, int flag)
		{
			dad((ActXBaseControl*)a, 81, flag, 180);
		}

		internal static unsafe int cpj(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 80);
		}

		internal static unsafe int cpx(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 68);
		}

		internal static unsafe void cpy(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 68, bNewValue, 147);
		}

		internal static unsafe int cpz(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 110);
		}

		internal static unsafe void cqa(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 110, bNewValue, 252);
		}

		internal static unsafe int cqh(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 109);
		}

		internal static unsafe void cqi(ActXBarControl* a, int bNewValue)
		{
			dad((ActXBaseControl*)a, 109, bNewValue, 249);
		}

		internal static unsafe void cri(VfCellPosition* a)
		{
			eyi((VfPosition*)a);
		}

		/// <summary>
		/// Returns null when the project pointer at offset 4 or the calendar handler at project
		/// offset 488 is zero. Otherwise a calendar wrapper from id 128 is initialized with the
		/// item eup yields for 1 and with that handler, while the chart pointer is passed as read.
		/// The wrapper is not released here; its dispatch goes back to the caller.
		/// </summary>
		internal static unsafe object GetCalendar(ActXBarControl* a)
		{
			DyCalendarHandler* calendarHandler;
			NeAutoCalendar calendar;
			DyMultiProject* project2 = (DyMultiProject*)*(int*)((int)a + 4);
			if (project2 != null)
			{
				calendarHandler = (DyCalendarHandler*)*(int*)((int)project2 + 488);
				if (calendarHandler != null)
				{
					calendar = CreateAutomationObject((ActXBaseControl*)a, 128);
					DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
					calendar.initialize((CObject*)a, (DyChart*)chart2, (NeBAListItemObject*)eup(calendarHandler, 1), (DyHandler*)calendarHandler, 1);
					return calendar.GetIDispatch(0);
				}
			}
			return null;
		}

		/// <summary>
		/// Each Get method from here on delegates to GetAutomationObject with a fixed numeric id.
		/// The histogram id 80 matches the id RaiseHistogramsHeightChanged creates its wrapper
		/// from.
		/// </summary>
		internal static unsafe object GetCalendarGridCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 206);
		}

		internal static unsafe object GetCurveCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 13);
		}

		internal static unsafe object GetDateLineCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 17);
		}

		internal static unsafe object GetDateLineGridCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 207);
		}

		internal static unsafe object GetGroupLevelLayoutCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 203);
		}

		internal static unsafe object GetHistogramCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 80);
		}

		internal static unsafe object GetLayerCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 14);
		}

		internal static unsafe object GetLineFormatCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 219);
		}

		internal static unsafe object GetNodeLevelLayout(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 204);
		}

		internal static unsafe object GetHierarchyLevelLayout(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 205);
		}

		internal static unsafe object GetNumericScaleCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 26);
		}

		internal static unsafe object crv(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 72);
		}

		internal static unsafe object crw(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 7);
		}

		internal static unsafe object GetTableCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 150);
		}

		internal static unsafe object GetTimeScaleCollection(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 11);
		}

		internal static unsafe object GetInfoWindow(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 226);
		}

		internal static unsafe object GetResourceScheduler1(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 148);
		}

		internal static unsafe object GetResourceScheduler2(ActXBarControl* a)
		{
			return GetAutomationObject((ActXBaseControl*)a, 159);
		}

		/// <summary>
		/// Applies the new value with dgf, then walks the layer list embedded at offset 64 of the
		/// chart's layer handler (chart offset 388), from the last item back to index 0. Each layer
		/// whose measure attribute 0 equals 3 goes to euo with the values from fas and fax and the
		/// constants 13, -1, -1.
		/// </summary>
		internal static unsafe void csc(ActXBarControl* a, char* lpszNewValue)
		{
			int num;
			DyLayerBase* itemObject;
			NeBAListItemObList* list;
			DyLayerHandler* layerHandler;
			DyBarChart* chart2 = (DyBarChart*)*(int*)((int)a + 44);
			if (chart2 != null)
			{
				dgf((ActXBaseControl*)a, lpszNewValue);
				layerHandler = (DyLayerHandler*)*(int*)((int)chart2 + 388);
				list = (NeBAListItemObList*)((int)layerHandler + 64);
				// The count is the int at list offset 12. With a count of 3 the loop visits 2, 1,
				// 0; an empty list gives -1 and the loop is skipped.
				num = *(int*)((int)list + 12) - 1;
				if (num >= 0)
				{
					do
					{
						itemObject = (DyLayerBase*)fbb(list, num);
						if (GetMeasureAttribute((DyAttribute*)itemObject, 0, 1) == 3)
						{
							euo(layerHandler, itemObject, fas((DyView*)a), fax((DyView*)a), 13, -1, -1);
						}
						num--;
					}
					while (num >= 0);
				}
			}
		}

		internal static unsafe int csf(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 95);
		}

		internal static unsafe void csg(ActXBarControl* a, int newValue)
		{
			dad((ActXBaseControl*)a, 95, newValue, 218);
		}

		internal static unsafe int csh(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 90);
		}

		internal static unsafe int csj(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 91);
		}

		internal static unsafe int csl(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 92);
		}

		internal static unsafe int csn(ActXBarControl* a)
		{
			return dab((ActXBaseControl*)a, 93);
		}
	}
}
