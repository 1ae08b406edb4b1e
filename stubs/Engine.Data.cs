// Stand-in for the native chart engine (C++, not in the repository): the engine functions behind
// data tables and records, filters, groups, links, level layouts, maps and update behaviours. It
// keeps what it is given in the store of Engine.cs; it evaluates, lays out and draws nothing.
// A filter keeps its values as a vector of 56-byte values (first word: the first value, second
// word: past the last); four values make a sub-condition, whose operator is the int at offset 20
// of its second value. A chart keeps its top group and its link list in the store; a group keeps
// its sub-groups, a map its entries (name: the key) as their items.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DRASATRO.XGantt;
using NativeMemory;

internal partial class Module1
{
	internal const int TopGroupId = -101, LinksId = -102, LinkFromId = -103, LinkToId = -104, MapValueId = -105,
		MapLegendTextId = -106, FieldIdId = -107, RoutingTypeId = -108, SortMethodId = -109, EditableId = -110,
		RowsBelowCollapsedId = -111, FilterTableId = -112, DatesWithHourAndMinuteId = -113;

	private const int FilterValueSize = 56, OperatorOffset = 20;

	// Data tables and records.

	internal static unsafe int GetFieldType(DyDataTableField* field)
	{
		return Engine.Get((IntPtr)field, Engine.TypeId, 0);
	}

	internal static unsafe int GetFieldId(DyDataTableField* field)
	{
		return Engine.Get((IntPtr)field, FieldIdId, 0);
	}

	/// <summary>Which chart object shows a record is the layout's to say; the stand-in lays out nothing.</summary>
	internal static unsafe int IdentifyDataRecordObject(DyNode* record, ref object identifiedObject, ref int identifiedObjectType)
	{
		return 0;
	}

	// Filters.

	/// <summary>A sub-condition is valid when it exists and its operator is set (vcInvalidOp is 0).</summary>
	internal static unsafe int EvaluateFilterSubCondition(DyFilter* filter, short index, int isLastCondition)
	{
		long* vector = (long*)filter;
		if (index < 0 || (index + 1) * 4 * FilterValueSize > vector[1] - vector[0])
		{
			return 0;
		}
		return *(int*)((byte*)FilterValueAt((std.FilterValueVector*)filter, (ulong)(index * 4 + 1)) + OperatorOffset) != 0 ? 1 : 0;
	}

	internal static unsafe void SetFilterOperator(DyFilterValue* value, DyFilterValue.CompOps compOp)
	{
		*(int*)((byte*)value + OperatorOffset) = (int)compOp;
	}

	/// <summary>Inserts the four values as the sub-condition at index; any other index appends.</summary>
	internal static unsafe void AddFilterCondition(DyFilter* filter, int index, DyFilterValue* field, DyFilterValue* compOp, DyFilterValue* compVal, DyFilterValue* connOp)
	{
		long* vector = (long*)filter;
		int count = (int)((vector[1] - vector[0]) / FilterValueSize);
		int at = index >= 0 && index * 4 <= count ? index * 4 : count;
		byte*[] added = { (byte*)field, (byte*)compOp, (byte*)compVal, (byte*)connOp };
		byte* values = (byte*)Marshal.AllocHGlobal((count + 4) * FilterValueSize);
		for (int i = 0; i < count + 4; i++)
		{
			byte* source = i < at ? (byte*)vector[0] + i * FilterValueSize : i < at + 4 ? added[i - at] : (byte*)vector[0] + (i - 4) * FilterValueSize;
			Buffer.MemoryCopy(source, values + i * FilterValueSize, FilterValueSize, FilterValueSize);
		}
		if (vector[0] != 0)
		{
			Marshal.FreeHGlobal((IntPtr)vector[0]);
		}
		vector[0] = (long)values;
		vector[1] = (long)(values + (count + 4) * FilterValueSize);
	}

	internal static unsafe bool GetFilterStringsCaseSensitive(DyFilter* filter)
	{
		return Engine.Get((IntPtr)filter, Engine.CaseSensitiveId, false);
	}

	internal static unsafe void SetFilterStringsCaseSensitive(DyFilter* filter, bool caseSensitive)
	{
		Engine.Set((IntPtr)filter, Engine.CaseSensitiveId, caseSensitive);
	}

	internal static unsafe int GetFilterDataDefinitionTable(DyFilter* filter)
	{
		return Engine.Get((IntPtr)filter, FilterTableId, 0);
	}

	internal static unsafe bool GetFilterDatesWithHourAndMinute(DyFilter* filter)
	{
		return Engine.Get((IntPtr)filter, DatesWithHourAndMinuteId, false);
	}

	internal static unsafe void SetFilterDatesWithHourAndMinute(DyFilter* filter, bool withHourAndMinute)
	{
		Engine.Set((IntPtr)filter, DatesWithHourAndMinuteId, withHourAndMinute);
	}

	// Groups: an iterator is the group whose sub-groups it walks, then the position.

	private static unsafe DyBarGroup* GroupAt(long* iterator)
	{
		List<IntPtr> groups = iterator[0] != 0 ? Engine.Items((IntPtr)iterator[0]) : new List<IntPtr>();
		return iterator[1] < groups.Count ? (DyBarGroup*)groups[(int)iterator[1]] : null;
	}

	internal static unsafe DyBarGroup* BarGroupIteratorBaseCurrent(DyBarGroup.IteratorBase* iterator)
	{
		return GroupAt((long*)iterator);
	}

	internal static unsafe DyBarGroup* GroupListIteratorBaseCurrent(DyBarGroup.GroupListIteratorBase* iterator)
	{
		return GroupAt((long*)iterator);
	}

	internal static unsafe void ConstructGroupListIteratorBase(DyBarGroup.GroupListIteratorBase* iterator, DyBarGroup* group)
	{
		((long*)iterator)[0] = (long)group;
		((long*)iterator)[1] = 0;
	}

	internal static unsafe DyBarGroup* GroupHandlerIteratorBaseCurrent(DyGroupHandler.IteratorBase* iterator)
	{
		return GroupAt((long*)iterator);
	}

	internal static unsafe void AdvanceGroupHandlerIteratorBase(DyGroupHandler.IteratorBase* iterator)
	{
		((long*)iterator)[1]++;
	}

	internal static unsafe DyBarGroup* GetTopGroup(DyChart* chart)
	{
		return (DyBarGroup*)Engine.Get((IntPtr)chart, TopGroupId, IntPtr.Zero);
	}

	/// <summary>The groups below the super group (else the top group); the stand-in keeps no group states, so every query counts them all.</summary>
	internal static unsafe int GetNoOfGroups(DyChart* chart, int query, DyBarGroup* superGroup)
	{
		DyBarGroup* group = superGroup != null ? superGroup : GetTopGroup(chart);
		return group != null ? Engine.Items((IntPtr)group).Count : 0;
	}

	internal static unsafe int GetGroupRowsBelowCollapsed(DyBarGroup* group)
	{
		return Engine.Get((IntPtr)group, RowsBelowCollapsedId, 0);
	}

	internal static unsafe DyGroupSortMethodEnum GetGroupSortMethod(DyBarGroupLevelInfo* levelInfo, int sortLevel)
	{
		return (DyGroupSortMethodEnum)Engine.Get((IntPtr)levelInfo, SortMethodId, sortLevel, 0);
	}

	// Links: each keeps the nodes it leaves and enters.

	/// <summary>A new collection of the chart's links (kind 0), or of those leaving (20) or entering (19) the node.</summary>
	internal static unsafe VfCollection* CreateLinkCollection(DyChart* chart, DyLogicNode* node, int kind)
	{
		IntPtr collection = Engine.New();
		IntPtr links = Engine.Get((IntPtr)chart, LinksId, IntPtr.Zero);
		if (links != IntPtr.Zero)
		{
			foreach (IntPtr link in Engine.Items(links))
			{
				if (kind == 0 || Engine.Get(link, kind == 20 ? LinkFromId : LinkToId, IntPtr.Zero) == (IntPtr)node)
				{
					Engine.Items(collection).Add(link);
				}
			}
		}
		return (VfCollection*)collection;
	}

	internal static unsafe int GetRoutingType(DyLinkAppearance* linkAppearance)
	{
		return Engine.Get((IntPtr)linkAppearance, RoutingTypeId, -1);
	}

	// Maps: an entry's name is its key; value and legend text are its text attributes.

	internal static unsafe int GetMapEntry(DyMapStringToString* map, int index, NativeValue** key, NativeValue** value, NativeValue** legendText)
	{
		List<IntPtr> entries = Engine.Items((IntPtr)map);
		if (index < 0 || index >= entries.Count)
		{
			return 0;
		}
		*key = StringSlot(entries[index], Engine.NameId, -1);
		*value = StringSlot(entries[index], MapValueId, -1);
		*legendText = StringSlot(entries[index], MapLegendTextId, -1);
		return 1;
	}

	internal static unsafe int DeleteMapEntry(DyMapStringToString* map, char* key)
	{
		NeBAListItemObject* entry = FindElement((DyHandler*)map, key);
		if (entry == null)
		{
			return 0;
		}
		RemoveElement((DyHandler*)map, entry);
		return 1;
	}

	/// <summary>MFC's GetNextAssoc: a position is the entry's index plus 1; after the last entry it is null.</summary>
	internal static unsafe void GetNextMapAssoc(CMapStringToPtr* map, __POSITION** position, NativeValue* key, void** value)
	{
		List<IntPtr> entries = Engine.Items((IntPtr)map);
		int index = (int)(long)*position - 1;
		NativeValue.Set(key, new string(GetElementName((NeBAListItemObject*)entries[index])));
		*value = (void*)Engine.Get(entries[index], MapValueId, IntPtr.Zero);
		*position = index + 1 < entries.Count ? (__POSITION*)(index + 2) : null;
	}

	// Update behaviours.

	internal static unsafe int IsEditable(DyUpdateBehavior* updateBehavior)
	{
		return Engine.Get((IntPtr)updateBehavior, EditableId, 0);
	}

	/// <summary>The active behaviour's name, kept per element type and chart type.</summary>
	internal static unsafe NativeValue* GetActiveUpdateBehaviorName(DyUpdateBehaviorHandler* handler, int elementType, int chartType)
	{
		return StringSlot((IntPtr)handler, Engine.ActiveNameId, elementType * 1000 + chartType);
	}

	internal static unsafe void SetActiveUpdateBehaviorName(DyUpdateBehaviorHandler* handler, NativeValue* name, int elementType, int chartType)
	{
		CopyString(GetActiveUpdateBehaviorName(handler, elementType, chartType), name);
	}
}

internal static partial class NativeMethods
{
	/// <summary>Redraws the control; the stand-in draws nothing.</summary>
	internal static unsafe void RefreshControl(DRASATRO.XGantt.ActXBaseControl* control)
	{
	}
}
