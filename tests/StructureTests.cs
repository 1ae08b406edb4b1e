using System;
using DRASATRO.XGantt;
using Xunit;

public unsafe class StructureTests
{
	[Fact]
	public void LinkCollectionsSelectAllLinksOrThoseOfANodeAndCountThem()
	{
		IntPtr chart = Engine.New(), links = Engine.New(), a = Engine.New(), b = Engine.New();
		Engine.Set(chart, Module1.LinksId, links);
		foreach (var ends in new[] { (a, b), (a, b), (b, a) })
		{
			IntPtr link = Engine.New();
			Engine.Set(link, Module1.LinkFromId, ends.Item1);
			Engine.Set(link, Module1.LinkToId, ends.Item2);
			Engine.Items(links).Add(link);
		}
		var collection = new VcLinkCollection();
		collection.initialize((CFrameWnd*)Module1.CreateControl(), (DyChart*)chart);
		Assert.Equal(3, collection.SelectElements(0));
		collection.selectOutgoingLinks((DyLogicNode*)a);
		Assert.Equal(5, collection.mySelectionType);
		Assert.Equal(2, collection.GetCount());
		collection.selectIncomingLinks((DyLogicNode*)a);
		Assert.Equal(1, collection.GetCount());
		Assert.Equal(0, collection.SelectElements(3));
	}

	[Fact]
	public void GroupCollectionsSelectCountAndWalkTheSubGroups()
	{
		IntPtr chart = Engine.New(), top = Engine.New(), first = Engine.New(), second = Engine.New();
		Engine.Set(chart, Module1.TopGroupId, top);
		Engine.Items(top).Add(first);
		Engine.Items(top).Add(second);
		var control = (CFrameWnd*)Module1.CreateControl();
		var groups = new VcGroupCollection();
		groups.initialize(control, (DyChart*)chart, null);
		Assert.Equal(2, groups.GetCount());
		Assert.Equal(0, groups.mySelectionType);
		Assert.Equal(2, groups.SelectElements(5));
		Assert.Equal(0, groups.SelectElements(6));
		int type;
		void* group;
		groups.getFirstCollectionElement(&type, &group);
		Assert.Equal(first, (IntPtr)group);
		groups.getNextCollectionElement(&type, &group);
		Assert.Equal(second, (IntPtr)group);
		groups.getNextCollectionElement(&type, &group);
		Assert.True(group == null);
		var detached = new VcGroupCollection();
		detached.initialize(control, null, null);
		detached.mySelectionType = 3;
		Assert.Equal(0, detached.SelectElements(0));
		Assert.Equal(-1, detached.ensureCollectionGetCount(0));
	}

	[Fact]
	public void LevelLayoutValuesComeBackAndADetachedLayoutReadsDefaults()
	{
		var layout = new VcGroupLevelLayout();
		Assert.Equal(-1, layout.GetNodesOverlaidDataFieldIndex());
		Assert.Equal(1, layout.GetSortOrder(0));
		layout.initialize(null, null, (NeBAListItemObject*)Engine.New(), null, 0);
		layout.SetNodesOverlaid(1);
		layout.SetNodesOverlaidDataFieldIndex(4);
		layout.SetShowDateLines(1);
		fixed (char* map = "M", grid = "G")
		{
			layout.SetNodesOverlaidMapName(map);
			layout.SetDateLineGridName(grid);
		}
		Assert.Equal(1, layout.GetNodesOverlaid());
		Assert.Equal(0, layout.GetNodesArrangedOptimized());
		Assert.Equal(4, layout.GetNodesOverlaidDataFieldIndex());
		Assert.Equal("M", new string(layout.GetNodesOverlaidMapName()));
		Assert.Equal("G", new string(layout.GetDateLineGridName()));
		Assert.Equal("", new string(layout.GetDateLineName()));
		Assert.Equal(1, layout.GetShowDateLines());
		Assert.Equal(0, layout.GetShowDateLinesWithChildGroups());
		Assert.Equal(0, layout.GetShowDateLineGrids());
		Assert.Equal(-999, layout.GetSortDataFieldIndex(7));
		Assert.Equal(0, layout.GetSortOrder(1));
	}

	[Fact]
	public void LinkAppearanceVisibilityComesBackAndAnUnsetRoutingTypeReadsOne()
	{
		var appearance = new VcLinkAppearance();
		Assert.Equal(1, appearance.GetVisible());
		IntPtr element = Engine.New();
		appearance.initialize(null, null, (NeBAListItemObject*)element, null, 0);
		appearance.SetVisible(1);
		Assert.Equal(1, appearance.GetVisible());
		Assert.Equal(1, appearance.GetRoutingType());
		Engine.Set(element, Module1.RoutingTypeId, 2);
		Assert.Equal(2, appearance.GetRoutingType());
	}
}
