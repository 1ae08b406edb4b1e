using System;
using DRASATRO.XGantt;
using Xunit;

public unsafe class MapsTests
{
	[Fact]
	public void EntriesIterateFromTheFirstAndDeletingStepsTheCursorBack()
	{
		IntPtr element = Engine.New();
		foreach (string key in new[] { "k1", "k2", "" })
		{
			fixed (char* text = key, value = "v" + key)
			{
				Module1.SetStringAttribute((DyAttribute*)Module1.AddElement((DyHandler*)element, text, 0, null), Module1.MapValueId, -1, value);
			}
		}
		var map = new VcMap();
		Assert.Null(map.FirstMapEntry());
		map.initialize(null, null, (NeBAListItemObject*)element, (DyHandler*)Engine.New(), 7);
		var first = (VcMapEntry)map.FirstMapEntry();
		Assert.Equal("k1", first.myKey);
		Assert.Equal("vk1", first.myValue);
		Assert.Equal(1, map.DeleteEntry(first));
		Assert.Equal(0, map.DeleteEntry(first));
		Assert.Equal("k2", ((VcMapEntry)map.NextMapEntry()).myKey);
		var unset = (VcMapEntry)map.NextMapEntry();
		Assert.Null(map.NextMapEntry());
		Assert.Equal(0, map.DeleteEntry(unset));
		Assert.Equal("k2", ((VcMapEntry)map.FirstMapEntry()).myKey);
	}
}
