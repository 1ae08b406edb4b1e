/*
 * Shared settings for the group, hierarchy and node level layouts. Each property reinterprets the
 * bound element as a DyBarGroupLevelInfo and reads or writes numbered attributes through Module1;
 * most fall back to a fixed default when no element is bound. Boolean properties go through
 * help_getBOOL and help_setBOOLEx, which skip the write unless it is forced or the value changes.
 * Grid, calendar-grid and date-line settings go through the GLB helpers keyed by object type, and
 * map names and data field indexes go through the map helpers. Several property pairs share one
 * attribute and differ only in how the setter writes it.
 */
using ActXBaseControl;
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoLevelLayout : NeAutoAttributeEx
	{
		/// <summary>
		/// Unlike its subclasses, it does not enable automation or the type library itself; the
		/// subclass constructors do that.
		/// </summary>
		internal NeAutoLevelLayout()
		{
		}
		/// <summary>
		/// Destruct runs first, and the finally hands over to the base dispose even if Destruct
		/// throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
		/// <summary>
		/// Attribute 20; the write is skipped when the value is unchanged because force is 0.
		/// </summary>
		internal unsafe int GetActive()
		{
			return this.help_getBOOL(20);
		}
		internal void SetActive(int bNewValue)
		{
			this.help_setBOOL(20, bNewValue, 0);
		}
		/// <summary>
		/// Attribute 1 holds the grouping field, the same slot GetSortDataFieldIndex reaches for
		/// sort level 0; -1 when no element is bound.
		/// </summary>
		internal unsafe int GetGroupDataFieldIndex()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, 1, -1);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		internal unsafe int GetSortDataFieldIndex(short sortLevel)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				// Group level 0 is allowed here, so levels 0 to 6 pass; for example, level 3 reads
				// attribute 4. Level 7 or -1 returns -999, which marks an invalid level and is
				// distinct from the -1 returned when no element is bound.
				if (this.checkSortLevel(sortLevel, 1) == 0)
				{
					result = -999;
				}
				else
				{
					result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, sortLevel + 1, -1);
				}
			}
			else
			{
				result = -1;
			}
			return result;
		}
		internal unsafe short GetSortOrder(short sortLevel)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			short result;
			// Any sort method other than dyGroupSortMethod0 counts as descending; with no element,
			// or a level outside 0 to 6, the result is 1.
			if (dyBarGroupLevelInfo != null && this.checkSortLevel(sortLevel, 1) != 0)
			{
				ActXSortOrderEnum actXSortOrderEnum;
				if (Module1.GetGroupSortMethod(dyBarGroupLevelInfo, sortLevel) != DyGroupSortMethodEnum.dyGroupSortMethod0)
				{
					actXSortOrderEnum = ActXSortOrderEnum.ActXSortOrderDescending;
				}
				else
				{
					actXSortOrderEnum = ActXSortOrderEnum.ActXSortOrderAscending;
				}
				result = (short)actXSortOrderEnum;
			}
			else
			{
				result = 1;
			}
			return result;
		}
		/// <summary>
		/// Attribute 26; like Active (20), SummaryBarsVisible (23) and CreateGroupsOnEmptyEntry
		/// (29), it is written only when the value changes.
		/// </summary>
		internal unsafe int GetModificationsAllowed()
		{
			return this.help_getBOOL(26);
		}
		internal void SetModificationsAllowed(int nNewValue)
		{
			this.help_setBOOL(26, nNewValue, 0);
		}
		internal unsafe int GetSummaryBarsVisible()
		{
			return this.help_getBOOL(23);
		}
		internal void SetSummaryBarsVisible(int bNewValue)
		{
			this.help_setBOOL(23, bNewValue, 0);
		}
		/// <summary>
		/// Attribute 24; -1 when no element is bound, the same fallback the other data field index
		/// getters use.
		/// </summary>
		internal unsafe int GetCalendarNameDataFieldIndex()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, 24, -1);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		internal unsafe char* GetDateLineGridName()
		{
			return this.help_getGLBName(1);
		}
		internal unsafe void SetDateLineGridName(char* lpszNewValue)
		{
			// Passes 39 and 20 as attribute and reference element type; help_setGLBName writes by
			// object type 1, and only when an element is bound.
			this.help_setGLBName(1, 39, 20, lpszNewValue);
		}
		/// <summary>
		/// GridAttributeId turns the object type into the visibility attribute that is read back
		/// before each write, so repeating SetShowDateLineGrids(1) makes no second SetGridVisible
		/// call.
		/// </summary>
		internal int GetShowDateLineGrids()
		{
			return this.help_getGLBVisible(1);
		}
		internal void SetShowDateLineGrids(int bNewValue)
		{
			this.help_setGLBVisible(1, 40, bNewValue);
		}
		internal int GetShowDateLineGridsWithChildGroups()
		{
			return this.help_getShowGLBsWithChildGroups(1);
		}
		internal void SetShowDateLineGridsWithChildGroups(int bNewValue)
		{
			this.help_setShowGLBsWithChildGroups(1, 41, bNewValue);
		}
		/// <summary>
		/// Calendar grids are object type 139; the visibility setters pass 37 and 38 alongside it.
		/// </summary>
		internal unsafe char* GetCalendarGridName()
		{
			return this.help_getGLBName(139);
		}
		internal int GetShowCalendarGrids()
		{
			return this.help_getGLBVisible(139);
		}
		internal void SetShowCalendarGrids(int bNewValue)
		{
			this.help_setGLBVisible(139, 37, bNewValue);
		}
		internal int GetShowCalendarGridsWithChildGroups()
		{
			return this.help_getShowGLBsWithChildGroups(139);
		}
		internal void SetShowCalendarGridsWithChildGroups(int bNewValue)
		{
			this.help_setShowGLBsWithChildGroups(139, 38, bNewValue);
		}
		internal int GetCreateGroupsOnEmptyEntry()
		{
			return this.help_getBOOL(29);
		}
		internal void SetCreateGroupsOnEmptyEntry(int bNewValue)
		{
			this.help_setBOOL(29, bNewValue, 0);
		}
		/// <summary>
		/// Object type 136 drives the date-line name and both date-line visibility settings through
		/// the same GLB helpers the grids use.
		/// </summary>
		internal unsafe char* GetDateLineName()
		{
			return this.help_getGLBName(136);
		}
		internal unsafe void SetDateLineName(char* lpszNewValue)
		{
			this.help_setGLBName(136, 42, 8, lpszNewValue);
		}
		internal int GetShowDateLines()
		{
			return this.help_getGLBVisible(136);
		}
		internal void SetShowDateLines(int bNewValue)
		{
			this.help_setGLBVisible(136, 43, bNewValue);
		}
		internal int GetShowDateLinesWithChildGroups()
		{
			return this.help_getShowGLBsWithChildGroups(136);
		}
		internal void SetShowDateLinesWithChildGroups(int bNewValue)
		{
			this.help_setShowGLBsWithChildGroups(136, 44, bNewValue);
		}
		/// <summary>
		/// Separation lines use attributes 28 (at top) and 27 (all), and node separation lines use
		/// 57; all three are written only on change.
		/// </summary>
		internal unsafe int GetSeparationLineVisibleAtTop()
		{
			return this.help_getBOOL(28);
		}
		internal void SetSeparationLineVisibleAtTop(int bNewValue)
		{
			this.help_setBOOL(28, bNewValue, 0);
		}
		internal unsafe int GetSeparationLinesVisible()
		{
			return this.help_getBOOL(27);
		}
		internal void SetSeparationLinesVisible(int bNewValue)
		{
			this.help_setBOOL(27, bNewValue, 0);
		}
		internal unsafe int GetNodeSeparationLinesVisible()
		{
			return this.help_getBOOL(57);
		}
		internal void SetNodeSeparationLinesVisible(int bNewValue)
		{
			this.help_setBOOL(57, bNewValue, 0);
		}
		/// <summary>
		/// Passes 0 as the engine default for attribute 45, but returns -1 when no element is
		/// bound.
		/// </summary>
		internal unsafe int GetSeparationLineInterval()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, 45, 0);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// AllNodesInOneRow and NodesInHeaders both read attribute 8. Their setters differ only in
		/// the flag, 0 here and 100 for NodesInHeaders, and both force the write even when the
		/// value is unchanged.
		/// </summary>
		internal unsafe int GetAllNodesInOneRow()
		{
			return this.help_getBOOL(8);
		}
		internal void SetAllNodesInOneRow(int bNewValue)
		{
			this.help_setBOOL(8, bNewValue, 1);
		}
		internal unsafe int GetNodesInHeaders()
		{
			return this.help_getBOOL(8);
		}
		internal void SetNodesInHeaders(int bNewValue)
		{
			this.help_setBOOLEx(8, bNewValue, 1, 100);
		}
		/// <summary>
		/// The data field index and the map name for one setting use different attributes: 12 for
		/// the field and 16 for the map. Overlaid nodes, collapsed bodies and invisible groups
		/// follow the same scheme with 13/17, 14/18 and 15/19.
		/// </summary>
		internal unsafe int GetNodesInHeadersDataFieldIndex()
		{
			return this.help_getMapDataFieldIndex(12);
		}
		internal void SetNodesInHeadersDataFieldIndex(int dataFieldIndex)
		{
			this.help_setMapDataFieldIndex(12, dataFieldIndex);
		}
		internal unsafe char* GetNodesInHeadersMapName()
		{
			return this.help_getMapName(16);
		}
		internal unsafe void SetNodesInHeadersMapName(char* newValue)
		{
			this.help_setMapName(16, newValue);
		}
		internal unsafe int GetNodesArrangedOptimized()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				// The inverse of NodesOverlaid: attribute 9 is read and negated, so an engine
				// value of 0 returns 1 and any non-zero value returns 0; with no element the
				// result is 0.
				result = ((Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 9, -1) == 0) ? 1 : 0);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Shares attribute 9 with GetNodesArrangedOptimized; the setter forces the write and
		/// passes flag 100.
		/// </summary>
		internal unsafe int GetNodesOverlaid()
		{
			return this.help_getBOOL(9);
		}
		internal void SetNodesOverlaid(int bNewValue)
		{
			this.help_setBOOLEx(9, bNewValue, 1, 100);
		}
		internal unsafe int GetNodesOverlaidDataFieldIndex()
		{
			return this.help_getMapDataFieldIndex(13);
		}
		internal void SetNodesOverlaidDataFieldIndex(int dataFieldIndex)
		{
			this.help_setMapDataFieldIndex(13, dataFieldIndex);
		}
		internal unsafe char* GetNodesOverlaidMapName()
		{
			return this.help_getMapName(17);
		}
		internal unsafe void SetNodesOverlaidMapName(char* newValue)
		{
			this.help_setMapName(17, newValue);
		}
		/// <summary>
		/// Collapsed and BodiesCollapsed share attribute 10; SetCollapsed forces the write with
		/// flag 0, and SetBodiesCollapsed forces it with flag 100.
		/// </summary>
		internal unsafe int GetCollapsed()
		{
			return this.help_getBOOL(10);
		}
		internal void SetCollapsed(int bNewValue)
		{
			this.help_setBOOL(10, bNewValue, 1);
		}
		internal unsafe int GetBodiesCollapsed()
		{
			return this.help_getBOOL(10);
		}
		internal void SetBodiesCollapsed(int bNewValue)
		{
			this.help_setBOOLEx(10, bNewValue, 1, 100);
		}
		internal unsafe int GetBodiesCollapsedDataFieldIndex()
		{
			return this.help_getMapDataFieldIndex(14);
		}
		internal void SetBodiesCollapsedDataFieldIndex(int dataFieldIndex)
		{
			this.help_setMapDataFieldIndex(14, dataFieldIndex);
		}
		internal unsafe char* GetBodiesCollapsedMapName()
		{
			return this.help_getMapName(18);
		}
		internal unsafe void SetBodiesCollapsedMapName(char* newValue)
		{
			this.help_setMapName(18, newValue);
		}
		/// <summary>
		/// Attribute 11, written like NodesOverlaid with force and flag 100.
		/// </summary>
		internal unsafe int GetGroupsInvisible()
		{
			return this.help_getBOOL(11);
		}
		internal void SetGroupsInvisible(int bNewValue)
		{
			this.help_setBOOLEx(11, bNewValue, 1, 100);
		}
		internal unsafe int GetGroupsInvisibleDataFieldIndex()
		{
			return this.help_getMapDataFieldIndex(15);
		}
		internal void SetGroupsInvisibleDataFieldIndex(int dataFieldIndex)
		{
			this.help_setMapDataFieldIndex(15, dataFieldIndex);
		}
		internal unsafe char* GetGroupsInvisibleMapName()
		{
			return this.help_getMapName(19);
		}
		internal unsafe void SetGroupsInvisibleMapName(char* newValue)
		{
			this.help_setMapName(19, newValue);
		}
		/// <summary>
		/// Attribute 46, written only on change.
		/// </summary>
		internal unsafe int GetGroupNodesVisible()
		{
			return this.help_getBOOL(46);
		}
		internal void SetGroupNodesVisible(int bNewValue)
		{
			this.help_setBOOL(46, bNewValue, 0);
		}
		/// <summary>
		/// Attributes 48 and 51 hold the sort fields for overlaid and optimized nodes; both return
		/// -1 when no element is bound.
		/// </summary>
		internal unsafe int GetOverlaidNodesSortDataFieldIndex()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, 48, -1);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		internal unsafe int GetOptimizedNodesSortDataFieldIndex()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, 51, -1);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// Attribute 55; unlike the diagram counterpart on attribute 54, an unbound level reads as
		/// -1 rather than 0.
		/// </summary>
		internal unsafe int GetVerticalGroupMovementViaTable()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 55, -1);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// Writes directly through SetBoolAttribute with flag 0 when the value differs; for
		/// example, setting 1 when the getter already returns 1 makes no call.
		/// </summary>
		internal unsafe void SetVerticalGroupMovementViaTable(int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			if (dyBarGroupLevelInfo != null && this.GetVerticalGroupMovementViaTable() != bNewValue)
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 55, bNewValue, 0, -1);
			}
		}
		internal unsafe int GetVerticalGroupMovementViaDiagram()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 54, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		internal unsafe void SetVerticalGroupMovementViaDiagram(int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			if (dyBarGroupLevelInfo != null && this.GetVerticalGroupMovementViaDiagram() != bNewValue)
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 54, bNewValue, 0, -1);
			}
		}
		/// <summary>
		/// Attribute 56 read as an integer, with -1 when unbound.
		/// </summary>
		internal unsafe int GetMaximalLevelForPagebreak()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetIntAttribute((DyAttribute*)dyBarGroupLevelInfo, 56, -1);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// Attribute 32 is read as a measure value and narrowed to short; -1 when unbound, matching
		/// GetMaximalLevelForPagebreak.
		/// </summary>
		internal unsafe short GetPagebreakMode()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			short result;
			if (dyBarGroupLevelInfo != null)
			{
				result = (short)Module1.GetMeasureAttribute((DyAttribute*)dyBarGroupLevelInfo, 32, 0);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// The four auto-collapse and auto-expand settings use attributes 58 to 61. They read with
		/// a 0 fallback and write with flag 0, only on change.
		/// </summary>
		internal unsafe int GetAutoCollapseGroups()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 58, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		internal unsafe void SetAutoCollapseGroups(int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			if (dyBarGroupLevelInfo != null && this.GetAutoCollapseGroups() != bNewValue)
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 58, bNewValue, 0, -1);
			}
		}
		internal unsafe int GetRestoreAutoCollapsedGroups()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 59, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		internal unsafe void SetRestoreAutoCollapsedGroups(int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			if (dyBarGroupLevelInfo != null && this.GetRestoreAutoCollapsedGroups() != bNewValue)
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 59, bNewValue, 0, -1);
			}
		}
		internal unsafe int GetAutoExpandTargetGroup()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 60, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		internal unsafe void SetAutoExpandTargetGroup(int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			if (dyBarGroupLevelInfo != null && this.GetAutoExpandTargetGroup() != bNewValue)
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 60, bNewValue, 0, -1);
			}
		}
		internal unsafe int GetRestoreAutoExpandedGroups()
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 61, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		internal unsafe void SetRestoreAutoExpandedGroups(int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			if (dyBarGroupLevelInfo != null && this.GetRestoreAutoExpandedGroups() != bNewValue)
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, 61, bNewValue, 0, -1);
			}
		}
		/// <summary>
		/// Shared boolean reader: 0 when no element is bound, otherwise the engine's value for the
		/// attribute.
		/// </summary>
		internal unsafe int help_getBOOL(int attrIndex)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, attrIndex, -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Plain form of help_setBOOLEx with flag 0; force 1 writes even an unchanged value.
		/// </summary>
		internal void help_setBOOL(int attrIndex, int bNewValue, int force)
		{
			this.help_setBOOLEx(attrIndex, bNewValue, force, 0);
		}
		/// <summary>
		/// Map names are referenced elements looked up with the fixed first argument 7 and the
		/// given attribute; help_setMapName passes the same 7.
		/// </summary>
		internal unsafe char* help_getMapName(int attrIndex)
		{
			return this.getRefElementName(7, attrIndex);
		}
		/// <summary>
		/// -1 when no element is bound; otherwise the index stored under the given attribute, read
		/// through getDataFieldIndex.
		/// </summary>
		internal unsafe int help_getMapDataFieldIndex(int attrIndex)
		{
			int result;
			if (this.getDyBarGroupLevelInfo() != null)
			{
				result = this.getDataFieldIndex(attrIndex);
			}
			else
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// GridAttributeId maps the grid, line or box object type to its visibility attribute, so one helper
		/// serves date line grids (1), calendar grids (139) and date lines (136).
		/// </summary>
		internal unsafe int help_getGLBVisible(int vcObjectType)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, Module1.GridAttributeId(vcObjectType), -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// LineAttributeId maps the same object types to their show-with-child-groups attribute.
		/// </summary>
		internal unsafe int help_getShowGLBsWithChildGroups(int vcObjectType)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			int result;
			if (dyBarGroupLevelInfo != null)
			{
				result = Module1.GetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, Module1.LineAttributeId(vcObjectType), -1);
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Reinterprets the bound element pointer; most callers treat a null result as no element
		/// and return their default.
		/// </summary>
		internal unsafe DyBarGroupLevelInfo* getDyBarGroupLevelInfo()
		{
			return (DyBarGroupLevelInfo*)this.myElement;
		}
		/// <summary>
		/// Sort levels 0 to 6 read attributes 1 to 7; level 0 is the group field itself and is
		/// accepted only when groupLevelAllowed is set.
		/// </summary>
		internal int checkSortLevel(short sortLevel, int groupLevelAllowed)
		{
			// With groupLevelAllowed 0 the range is 1 to 6, so 0 and 7 both return 0; both callers
			// shown pass 1.
			return (sortLevel >= (groupLevelAllowed != 0 ? 0 : 1) && sortLevel <= 6) ? 1 : 0;
		}
		/// <summary>
		/// Unless force is set, the attribute is written only when it changes; flag goes on to the
		/// attribute setter.
		/// </summary>
		internal unsafe void help_setBOOLEx(int attrIndex, int bNewValue, int force, int flag)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			// For example, help_setBOOL(20, 1, 0) makes no engine call when attribute 20 already
			// reads 1; with force 1 it writes anyway.
			if (dyBarGroupLevelInfo != null && (force != 0 || this.help_getBOOL(attrIndex) != bNewValue))
			{
				Module1.SetBoolAttribute((DyAttribute*)dyBarGroupLevelInfo, attrIndex, bNewValue, flag, -1);
			}
		}
		internal unsafe void help_setMapName(int attrIndex, char* newValue)
		{
			// Writes only when an element is bound, using the same 7 as help_getMapName.
			if (this.getDyBarGroupLevelInfo() != null)
			{
				Module1.SetRefElementName(this.myElement, 7, attrIndex, -1, newValue);
			}
		}
		internal unsafe void help_setMapDataFieldIndex(int attrIndex, int dataFieldIndex)
		{
			// Does nothing when no element is bound.
			if (this.getDyBarGroupLevelInfo() != null)
			{
				this.setDataFieldIndex(attrIndex, dataFieldIndex, -1);
			}
		}
		/// <summary>
		/// The name of the grid, line or box of the object type that the level shows; the setter's
		/// attribute and element type follow from the object type.
		/// </summary>
		internal unsafe char* help_getGLBName(int vcObjectType)
		{
			return this.getRefElementName(vcObjectType, -1);
		}
		internal unsafe void help_setGLBName(int vcObjectType, int attrIndex, int refElementType, char* newValue)
		{
			// The engine call is keyed by object type alone, mirroring help_getGLBName.
			if (this.getDyBarGroupLevelInfo() != null)
			{
				Module1.SetRefElementName(this.myElement, vcObjectType, -1, -1, newValue);
			}
		}
		internal unsafe void help_setGLBVisible(int vcObjectType, int attrIndex, int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			// Calls SetGridVisible only when the visibility read through GridAttributeId differs
			// from the new value.
			if (dyBarGroupLevelInfo != null && this.help_getGLBVisible(vcObjectType) != bNewValue)
			{
				Module1.SetGridVisible(dyBarGroupLevelInfo, vcObjectType, bNewValue);
			}
		}
		internal unsafe void help_setShowGLBsWithChildGroups(int vcObjectType, int attrIndex, int bNewValue)
		{
			DyBarGroupLevelInfo* dyBarGroupLevelInfo = this.getDyBarGroupLevelInfo();
			// Same pattern as help_setGLBVisible, with LineAttributeId on the read and
			// SetLineVisible on the write.
			if (dyBarGroupLevelInfo != null && this.help_getShowGLBsWithChildGroups(vcObjectType) != bNewValue)
			{
				Module1.SetLineVisible(dyBarGroupLevelInfo, vcObjectType, bNewValue);
			}
		}
		private void Destruct()
		{
		}
	}
}
