using System;
using System.Runtime.InteropServices;
using DRASATRO.XGantt;
using DRASATRO.XGantt.Web;
using NativeMemory;
using Xunit;

public unsafe class DataTests
{
	[Fact]
	public void TableFieldFlagsRoundTripAndADetachedFieldReadsDefaults()
	{
		var field = new VcDataTableField();
		Assert.Equal(-1, field.GetID());
		Assert.Equal(0, field.GetHidden());
		field.initialize(null, null, (NeBAListItemObject*)Engine.New(), null, 0);
		field.SetHidden(1);
		field.SetEditable(1);
		field.SetHidden(0);
		Assert.Equal(0, field.GetHidden());
		Assert.Equal(1, field.GetEditable());
		Assert.Equal(0, field.GetPrimaryKey());
	}

	[Fact]
	public void RecordsKeepTheirFieldsAndTheCollectionCountsAndNumbersThem()
	{
		var records = new VcDataRecordCollection();
		Assert.Equal(-1, records.GetNewUniqueID());
		IntPtr table = Engine.New(), node = Engine.New();
		Engine.Set(node, Engine.FieldId, 0, "A");
		Engine.Set(node, Engine.FieldId, 1, 7);
		Engine.Items(table).Add(node);
		records.initialize(null, null, (DyDataTable*)table);
		Assert.Equal(1, records.getCount());
		Assert.Equal(1, records.GetNewUniqueID());
		Assert.Equal(2, records.GetNewUniqueID());
		var record = new VcDataRecord();
		record.initialize(null, null, (DyNode*)node);
		tagVARIANT data;
		record.getAllData(&data);
		Assert.Equal(new object[] { "A", 7 }, (object[])Marshal.GetObjectForNativeVariant((IntPtr)(&data)));
		object identified = null;
		VcObjectType type = VcObjectType.vcObjTypeNone;
		Assert.Equal(0, record.TC_IdentifyObject(ref identified, ref type));
	}

	[Fact]
	public void DefinitionListsTablesAndRenamesFieldsWithoutTheUniquenessCheck()
	{
		IntPtr handler = Engine.New();
		Engine.AddItem(handler, "Tasks", 0);
		var definition = new VcDataDefinition();
		definition.initialize(null, null, null, (DyHandler*)handler, 0);
		Assert.IsType<VcDataTable>(definition.FirstElement());
		IntPtr fields = Engine.New(), taken = Engine.AddItem(fields, "Name", 0), other = Engine.AddItem(fields, "Start", 0);
		var field = new VcDataDefinitionField();
		field.initialize(null, null, (NeBAListItemObject*)other, (DyHandler*)fields, 0);
		fixed (char* name = "Name")
		{
			field.SetName(name);
		}
		Assert.Equal("Name", new string(field.GetName()));
	}

	[Fact]
	public void UpdateBehaviorsReportEditingAndKeepTheActiveNamePerElementType()
	{
		Assert.Equal(1, new VcUpdateBehavior().IsEditable());
		var context = new VcUpdateBehaviorContext();
		Assert.Equal(0, context.IsEditable());
		Assert.Equal(-1, context.GetType());
		IntPtr behavior = Engine.New();
		context.initialize(null, null, null, (DyUpdateBehavior*)behavior, 3);
		Engine.Set(behavior, Module1.EditableId, 1);
		Assert.Equal(1, context.IsEditable());
		Assert.Equal(3, context.GetType());
		var behaviors = new VcUpdateBehaviorCollection();
		behaviors.initialize(null, null, null, (DyHandler*)Engine.New(), 1);
		NativeValue name = default(NativeValue), read = default(NativeValue);
		NativeValue.Set(&name, "Locked");
		behaviors.setActiveElementName(&name);
		behaviors.getActiveElementName(&read);
		Assert.Equal("Locked", NativeValue.Get(&read));
		behaviors.myElementType = 2;
		behaviors.getActiveElementName(&read);
		Assert.Equal("", NativeValue.Get(&read));
	}
}
