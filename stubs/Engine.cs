// Stand-in for the native chart engine (C++, not in the repository): the engine functions that
// the managed code calls. It is plain: native objects are zeroed unmanaged blocks, an attribute
// store keeps values per (object, attribute id, index) and gives the caller's default where nothing
// was set, collections keep their elements in order. No scheduling, layout or drawing is done.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using DRASATRO.XGantt;
using NativeMemory;

/// <summary>The engine's memory and stores.</summary>
internal static class Engine
{
	/// <summary>Size of every native object: large enough for each offset the callers read or write.</summary>
	internal const int ObjectSize = 1024;

	// Ids of the engine's own values kept in the store beside the attributes.
	internal const int NameId = -1, TypeId = -2, CursorId = -3, NextIdId = -4, ScheduleStartId = -5,
		ScheduleEndId = -6, AutomaticSchedulingId = -7, ActiveNameId = -8, ImageId = -9, OptionId = -10,
		ScheduleEntryId = -11, ParameterId = -12, CaseSensitiveId = -13, SpecificationId = -15, FieldId = -16;

	private static readonly Dictionary<(IntPtr, int, int), object> store = new Dictionary<(IntPtr, int, int), object>();
	private static readonly Dictionary<IntPtr, List<IntPtr>> lists = new Dictionary<IntPtr, List<IntPtr>>();

	// The stores are also reached from finalizers (a control disposed by the garbage collector),
	// so every access takes this lock.
	private static readonly object storeLock = new object();

	/// <summary>A new native object: a zeroed block.</summary>
	internal static IntPtr New()
	{
		IntPtr p = Marshal.AllocHGlobal(ObjectSize);
		for (int i = 0; i < ObjectSize; i += 8)
		{
			Marshal.WriteInt64(p, i, 0);
		}
		return p;
	}

	internal static unsafe T* New<T>() where T : unmanaged
	{
		return (T*)New();
	}

	/// <summary>Frees a native object with what is kept for it.</summary>
	internal static void Delete(IntPtr p)
	{
		if (p == IntPtr.Zero)
		{
			return;
		}
		lock (storeLock)
		{
			lists.Remove(p);
			var keys = new List<(IntPtr, int, int)>();
			foreach (var key in store.Keys)
			{
				if (key.Item1 == p)
				{
					keys.Add(key);
				}
			}
			foreach (var key in keys)
			{
				store.Remove(key);
			}
		}
		Marshal.FreeHGlobal(p);
	}

	internal static T Get<T>(IntPtr obj, int id, int index, T defaultValue)
	{
		object value;
		lock (storeLock)
		{
			return store.TryGetValue((obj, id, index), out value) ? (T)value : defaultValue;
		}
	}

	internal static T Get<T>(IntPtr obj, int id, T defaultValue)
	{
		return Get(obj, id, -1, defaultValue);
	}

	internal static void Set(IntPtr obj, int id, int index, object value)
	{
		lock (storeLock)
		{
			store[(obj, id, index)] = value;
		}
	}

	internal static void Set(IntPtr obj, int id, object value)
	{
		Set(obj, id, -1, value);
	}

	/// <summary>Copies what is kept for one object to another; text slots get a copy of their text.</summary>
	internal static unsafe void CopyValues(IntPtr from, IntPtr to)
	{
		List<KeyValuePair<(IntPtr, int, int), object>> entries;
		lock (storeLock)
		{
			entries = new List<KeyValuePair<(IntPtr, int, int), object>>(store);
		}
		foreach (var entry in entries)
		{
			if (entry.Key.Item1 == from && entry.Key.Item2 != NameId)
			{
				object value = entry.Value;
				if (value is IntPtr slot)
				{
					IntPtr copy = New();
					NativeValue.Set((NativeValue*)copy, NativeValue.Get((NativeValue*)slot));
					value = copy;
				}
				Set(to, entry.Key.Item2, entry.Key.Item3, value);
			}
		}
	}

	/// <summary>The elements that a handler or collection keeps, in order.</summary>
	internal static List<IntPtr> Items(IntPtr owner)
	{
		List<IntPtr> items;
		lock (storeLock)
		{
			if (!lists.TryGetValue(owner, out items))
			{
				items = new List<IntPtr>();
				lists[owner] = items;
			}
		}
		return items;
	}

	/// <summary>A new element of the given name and type, added at the end of its owner.</summary>
	internal static unsafe IntPtr AddItem(IntPtr owner, string name, int type)
	{
		fixed (char* text = name)
		{
			return (IntPtr)Module1.AddElement((DyHandler*)owner, text, type, null);
		}
	}
}

internal partial class Module1
{
	// Attributes.

	internal static unsafe int GetBoolAttribute(DyAttribute* a, int id, int index)
	{
		return Engine.Get((IntPtr)a, id, index, 0L) != 0 ? 1 : 0;
	}

	internal static unsafe void SetBoolAttribute(DyAttribute* a, int id, int value, int flag, int index)
	{
		Engine.Set((IntPtr)a, id, index, value != 0 ? 1L : 0L);
	}

	internal static unsafe int GetIntAttribute(DyAttribute* a, int id, int defaultValue)
	{
		return (int)Engine.Get((IntPtr)a, id, -1, (long)defaultValue);
	}

	internal static unsafe void SetIntAttribute(DyAttribute* a, int id, int value)
	{
		Engine.Set((IntPtr)a, id, -1, (long)value);
	}

	/// <summary>The engine's enum-like and measure values; they share the slot of the attribute id.</summary>
	internal static unsafe int GetMeasureAttribute(DyAttribute* a, int id, int defaultValue)
	{
		return GetIntAttribute(a, id, defaultValue);
	}

	internal static unsafe double GetDoubleAttribute(DyAttribute* a, int id, double defaultValue)
	{
		object value = Engine.Get<object>((IntPtr)a, id, -1, defaultValue);
		return value is long l ? l : (double)value;
	}

	internal static unsafe void SetDoubleAttribute(DyAttribute* a, int id, double value)
	{
		Engine.Set((IntPtr)a, id, -1, value);
	}

	/// <summary>Id of the "visible" attribute of a grid, line or box type on a group level.</summary>
	internal static int GridAttributeId(int gridAndLineBaseType)
	{
		return 1000 + gridAndLineBaseType;
	}

	/// <summary>Id of the "shown with child groups" attribute of a grid, line or box type.</summary>
	internal static int LineAttributeId(int gridAndLineBaseType)
	{
		return 2000 + gridAndLineBaseType;
	}

	// Strings.

	internal static unsafe char* GetStringChars(AtlStringSource* s)
	{
		if (s->chars == IntPtr.Zero)
		{
			NativeValue.Set((NativeValue*)s, "");
		}
		return (char*)s->chars;
	}

	internal static unsafe bool IsStringEmpty(AtlStringSource* s)
	{
		return NativeValue.Get((NativeValue*)s).Length == 0;
	}

	internal static unsafe void EmptyString(AtlStringSource* s)
	{
		NativeValue.Set((NativeValue*)s, "");
	}

	internal static unsafe void CopyString(NativeValue* destination, NativeValue* source)
	{
		NativeValue.Set(destination, NativeValue.Get(source));
	}

	// Collections.

	internal static unsafe int GetCollectionCount(VfCollection* collection)
	{
		return collection == null ? 0 : Engine.Items((IntPtr)collection).Count;
	}

	internal static unsafe void GetFirstElement(VfCollection* collection, int* objType, VfObject** obj)
	{
		Engine.Set((IntPtr)collection, Engine.CursorId, 0);
		GetNextElement(collection, objType, obj);
	}

	internal static unsafe void GetNextElement(VfCollection* collection, int* objType, VfObject** obj)
	{
		if (collection == null)
		{
			return;
		}
		List<IntPtr> items = Engine.Items((IntPtr)collection);
		int cursor = Engine.Get((IntPtr)collection, Engine.CursorId, 0);
		if (cursor < items.Count)
		{
			*obj = (VfObject*)items[cursor];
			*objType = Engine.Get(items[cursor], Engine.TypeId, 0);
			Engine.Set((IntPtr)collection, Engine.CursorId, cursor + 1);
		}
	}

	internal static unsafe void DeleteCollection(VfCollection* collection)
	{
		Engine.Delete((IntPtr)collection);
	}

	internal static unsafe void delete(void* p, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>A new record ID, one above the highest the collection gave out.</summary>
	internal static unsafe int GetNewUniqueRecordId(DyDataRecordCollection* collection)
	{
		int id = Engine.Get((IntPtr)collection, Engine.NextIdId, 0) + 1;
		Engine.Set((IntPtr)collection, Engine.NextIdId, id);
		return id;
	}

	internal static unsafe int GetProfileCount(DyProfileHandler* handler, int profileType)
	{
		int count = 0;
		foreach (IntPtr item in Engine.Items((IntPtr)handler))
		{
			if (Engine.Get(item, Engine.TypeId, 0) == profileType)
			{
				count++;
			}
		}
		return count;
	}

	// Core supervision: the supervisor watches a core for its deletion.

	internal static unsafe VfCoreSupervisor* CreateCoreSupervisor(VfCore* core)
	{
		VfCoreSupervisor* supervisor = Engine.New<VfCoreSupervisor>();
		*(long*)supervisor = (long)core;
		return supervisor;
	}

	internal static unsafe void DestroyCoreSupervisor(VfCoreSupervisor* supervisor)
	{
		Engine.Delete((IntPtr)supervisor);
	}
}

internal partial class Module1
{
	// Indexed and text attributes.

	internal static unsafe int GetIntAttributeAt(DyAttribute* a, int id, int index, int defaultValue)
	{
		return (int)Engine.Get((IntPtr)a, id, index, (long)defaultValue);
	}

	internal static unsafe void SetIntAttributeAt(DyAttribute* a, int id, int index, int value)
	{
		Engine.Set((IntPtr)a, id, index, (long)value);
	}

	/// <summary>A text attribute (the name of a referenced element); empty where nothing was set.</summary>
	internal static unsafe char* GetStringAttribute(DyAttribute* a, int id, int index)
	{
		return GetStringChars((AtlStringSource*)StringSlot((IntPtr)a, id, index));
	}

	internal static unsafe void SetStringAttribute(DyAttribute* a, int id, int index, char* value)
	{
		NativeValue.Set(StringSlot((IntPtr)a, id, index), value == null ? null : new string(value));
	}

	/// <summary>
	/// The name of the element of type refElementType that attribute attrId (-1: the element
	/// itself) refers to, per index; empty where nothing is referred to.
	/// </summary>
	internal static unsafe char* GetRefElementName(DyAttribute* a, int refElementType, int attrId, int index)
	{
		return GetStringAttribute(a, RefId(refElementType, attrId), index);
	}

	internal static unsafe void SetRefElementName(DyAttribute* a, int refElementType, int attrId, int index, char* name)
	{
		SetStringAttribute(a, RefId(refElementType, attrId), index, name);
	}

	private static int RefId(int refElementType, int attrId)
	{
		return -100000 - refElementType * 1000 - (attrId + 1);
	}

	internal static unsafe NativeValue* StringSlot(IntPtr a, int id, int index)
	{
		IntPtr slot = Engine.Get(a, id, index, IntPtr.Zero);
		if (slot == IntPtr.Zero)
		{
			slot = Engine.New();
			Engine.Set(a, id, index, slot);
		}
		return (NativeValue*)slot;
	}

	// Elements of a handler: each has a name and a subtype.

	internal static unsafe char* GetElementName(NeBAListItemObject* element)
	{
		return GetStringAttribute((DyAttribute*)element, Engine.NameId, -1);
	}

	internal static unsafe void SetElementName(NeBAListItemObject* element, char* name)
	{
		SetStringAttribute((DyAttribute*)element, Engine.NameId, -1, name);
	}

	internal static unsafe int GetElementSubType(NeBAListItemObject* element)
	{
		return Engine.Get((IntPtr)element, Engine.TypeId, -1);
	}

	/// <summary>The elements of a handler of the given subtype (-1: all), in order.</summary>
	internal static unsafe List<IntPtr> GetElements(DyHandler* handler, int subType)
	{
		var result = new List<IntPtr>();
		foreach (IntPtr item in Engine.Items((IntPtr)handler))
		{
			if (subType == -1 || Engine.Get(item, Engine.TypeId, -1) == subType)
			{
				result.Add(item);
			}
		}
		return result;
	}

	internal static unsafe NeBAListItemObject* FindElement(DyHandler* handler, char* name)
	{
		string text = name == null ? "" : new string(name);
		foreach (IntPtr item in Engine.Items((IntPtr)handler))
		{
			if (string.Equals(new string(GetElementName((NeBAListItemObject*)item)), text, StringComparison.OrdinalIgnoreCase))
			{
				return (NeBAListItemObject*)item;
			}
		}
		return null;
	}

	/// <summary>A new element at the end of the handler, with the attributes of the template if one is given.</summary>
	internal static unsafe NeBAListItemObject* AddElement(DyHandler* handler, char* name, int subType, NeBAListItemObject* template)
	{
		IntPtr item = Engine.New();
		if (template != null)
		{
			Engine.CopyValues((IntPtr)template, item);
		}
		Engine.Set(item, Engine.TypeId, subType);
		SetElementName((NeBAListItemObject*)item, name);
		Engine.Items((IntPtr)handler).Add(item);
		return (NeBAListItemObject*)item;
	}

	internal static unsafe void RemoveElement(DyHandler* handler, NeBAListItemObject* element)
	{
		Engine.Items((IntPtr)handler).Remove((IntPtr)element);
		Engine.Delete((IntPtr)element);
	}

	// Data records: the fields of a record are kept by index.

	/// <summary>Writes the record's field at index (all fields, as an array, for -1) into the VARIANT.</summary>
	internal static unsafe void GetDataContainerField(DyNode* record, int index, tagVARIANT* result)
	{
		object value = null;
		if (record != null)
		{
			if (index >= 0)
			{
				value = Engine.Get<object>((IntPtr)record, Engine.FieldId, index, null);
			}
			else
			{
				var fields = new List<object>();
				object field;
				while ((field = Engine.Get<object>((IntPtr)record, Engine.FieldId, fields.Count, null)) != null)
				{
					fields.Add(field);
				}
				value = fields.ToArray();
			}
		}
		Marshal.GetNativeVariantForObject(value, (IntPtr)result);
	}
}
