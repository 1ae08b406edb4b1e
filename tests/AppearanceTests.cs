using System;
using System.Drawing;
using DRASATRO.XGantt;
using Xunit;

/// <summary>Layers, boxes, tables, grids, date lines, scales, histograms and views over the stand-in.</summary>
public unsafe class AppearanceTests
{
	/// <summary>
	/// Adds an item of the given type under owner and hands it back as a list item element.
	/// </summary>
	static NeBAListItemObject* Item(IntPtr owner, int type = 0) => (NeBAListItemObject*)Engine.AddItem(owner, "e", type);

	/// <summary>
	/// Writes an int attribute straight into the element, past the object under test, so the
	/// getters' reading of the engine can be checked.
	/// </summary>
	static void Set(NeBAListItemObject* element, int id, int value) => Module1.SetIntAttribute((DyAttribute*)element, id, value);

	[Fact]
	public void LayerKeepsItsValuesAndItsShapeFollowsTheLayerType()
	{
		// Before initialize the layer answers fixed defaults: 3, 112 and -1.
		var layer = new VcLayer();
		Assert.Equal(3, layer.GetSizeable());
		Assert.Equal(112, layer.GetNonWorkIntervalShape());
		Assert.Equal(-1, layer.GetLabelField());
		IntPtr handler = Engine.New();
		NeBAListItemObject* element = Item(handler);
		layer.initialize((CFrameWnd*)Engine.New(), null, element, (DyHandler*)handler, 0);
		layer.SetSizeable(1);
		Assert.Equal(1, layer.GetSizeable());
		Set(element, 0, 2);
		Assert.Equal(2, layer.GetLayerShape());
		// With layer type 1 in attribute 0, the shape follows attribute 15: 4098 written is read
		// back as 4097.
		Set(element, 0, 1);
		Set(element, 15, 4098);
		Assert.Equal(4097, layer.GetLayerShape());
		Set(element, 5, 8);
		Assert.Equal(8, layer.GetEndDataFieldIndex());
		// Type 3 gives -1 for the end data field and reads the shape as 1 although attribute 15
		// still holds 4098.
		Set(element, 0, 3);
		Assert.Equal(-1, layer.GetEndDataFieldIndex());
		Assert.Equal(1, layer.GetLayerShape());
	}

	[Fact]
	public void LayerLabelFontsAreKeptPerFieldOfTheLayerFormat()
	{
		var layer = new VcLayer();
		NeBAListItemObject* element = Item(Engine.New());
		layer.initialize(null, null, element, null, 0);
		// Label fonts are kept per field of the layer format, so the format first gets one field.
		IntPtr format = (IntPtr)Module1.GetLayerFormat((DyLayerBase*)element);
		Engine.AddItem(format, "a", 0);
		var font = new Font(FontFamily.GenericSansSerif, 7);
		layer.setLabelFontAtLast(0, font);
		Assert.Same(font, layer.GetLabelFont());
		// With one field, index 2 is out of range; it becomes valid once the second field is
		// added.
		Assert.Throws<ArgumentOutOfRangeException>(() => layer.GetLabelFontEx(2));
		Engine.AddItem(format, "b", 0);
		layer.setLabelFontAtLast(1, font);
		// Both fields now hold the same font, so indices 2 and 1 give it alike.
		Assert.Same(font, layer.GetLabelFontEx(2));
		Assert.Same(font, layer.GetLabelFontEx(1));
		layer.Dispose();
	}

	[Fact]
	public void BorderBoxKeepsTextRowAndLegendFontsApart()
	{
		var box = new VcBorderBox();
		Font text = new Font(FontFamily.GenericSansSerif, 7), legend = new Font(FontFamily.GenericSansSerif, 9);
		// Text fonts are kept per row: row 6 is set, row 0 stays null and row 7 is past the end.
		box.SetTextFont(6, text);
		box.SetLegendFont(legend);
		Assert.Same(text, box.GetTextFont(6));
		Assert.Same(legend, box.GetLegendFont());
		// The legend title font is kept apart from the legend font, so it stays null.
		Assert.Null(box.GetLegendTitleFont());
		Assert.Null(box.GetTextFont(0));
		Assert.Throws<ArgumentOutOfRangeException>(() => box.GetTextFont(7));
		box.Dispose();
	}

	[Fact]
	public void TableCountsTheColumnsOfItsFormatAndActsOnlyWhenActive()
	{
		var table = new VcTable();
		// Without an element the table reports -1 for both.
		Assert.Equal(-1, table.GetPosition());
		Assert.Equal(-1, table.GetNoOfColumns());
		IntPtr handler = Engine.New(), view = Engine.New(), format = Engine.New();
		NeBAListItemObject* left = Item(handler), right = Item(handler);
		Engine.AddItem(format, "a", 0);
		Engine.AddItem(format, "b", 0);
		// The format has two fields, which the table counts as two columns.
		Engine.Set((IntPtr)left, Module1.TableFormatId, format);
		table.initialize((CFrameWnd*)view, null, left, (DyHandler*)handler, 0);
		Assert.Equal(0, table.GetPosition());
		Assert.Equal(2, table.GetNoOfColumns());
		// With two columns, 2 is accepted and 3 throws.
		Assert.Equal(1, table.OptimizeColumnWidth(2));
		Assert.Throws<ArgumentOutOfRangeException>(() => table.OptimizeColumnWidth(3));
		table.SetVisible(0);
		// SetVisible writes to the view's store, not to the element.
		Assert.Equal(0, Engine.Get(view, Module1.TableVisibleId, 0, 1));

		// The table on the second item is not the active one: it optimizes nothing and
		// SetVisible(1) leaves the view's flag at 0.
		var inactive = new VcTable();
		inactive.initialize((CFrameWnd*)view, null, right, (DyHandler*)handler, 0);
		Assert.Equal(0, inactive.OptimizeColumnWidth(0));
		inactive.SetVisible(1);
		Assert.Equal(0, Engine.Get(view, Module1.TableVisibleId, 0, 1));

		var formats = new VcTableFormatCollection();
		// The format serves as the handler here; its first element comes back as a VcTableFormat.
		formats.initialize(null, null, null, (DyHandler*)format, 0);
		Assert.IsType<VcTableFormat>(formats.FirstElement());
	}

	[Fact]
	public void GridAnnotationsAndNotchesAreKeptPerSlot()
	{
		var grid = new VcDateLineGrid();
		// -2 before initialize; once attribute 20 holds 25 it reads -1.
		Assert.Equal(-2, grid.GetHorAlignment());
		NeBAListItemObject* element = Item(Engine.New(), 1);
		grid.initialize(null, null, element, null, 20);
		// Each annotation slot and notch flag is kept apart: setting center and end leaves top and
		// the plain notch at 0.
		grid.SetAnnotationAtCenter(1);
		grid.SetEndNotched(1);
		Assert.Equal(1, grid.GetAnnotationAtCenter());
		Assert.Equal(0, grid.GetAnnotationAtTop());
		Assert.Equal(1, grid.GetEndNotched());
		Assert.Equal(0, grid.GetNotched());
		Set(element, 20, 25);
		Assert.Equal(-1, grid.GetHorAlignment());

		var line = new VcDateLine();
		// Has-fix-date reads 1 by default and 0 once attribute 3 holds 2.
		Assert.Equal(1, line.GetHasFixDate());
		line.initialize(null, null, Item(Engine.New()), null, 17);
		line.SetMoveable(1);
		Assert.Equal(1, line.GetMoveable());
		Set((NeBAListItemObject*)line.myElement, 3, 2);
		Assert.Equal(0, line.GetHasFixDate());
	}

	[Fact]
	public void TimeScaleShowsTheGridsOfTheTypeInEverySection()
	{
		// Two sections: the first has a type-139 child and a type-1 child, the second has two
		// type-139 children.
		IntPtr scale = Engine.New();
		NeBAListItemObject* first = Item(scale), second = Item(scale);
		Item((IntPtr)first, 139);
		NeBAListItemObject* dateLineGrid = Item((IntPtr)first, 1);
		Item((IntPtr)second, 139);
		NeBAListItemObject* last = Item((IntPtr)second, 139);
		var timeScale = new VcTimeScale();
		Assert.Equal(0, timeScale.GetShowCalendarGrids());
		timeScale.initialize(null, null, (DyScale*)scale, (DyHandler*)Engine.New(), 0);
		timeScale.SetShowCalendarGrids(1);
		Assert.Equal(1, timeScale.GetShowCalendarGrids());
		// Turning calendar grids on leaves date grids off.
		Assert.Equal(0, timeScale.GetShowDateGrids());

		var section = new VcSection();
		Assert.Null(section.GetCalendarGrid());
		section.initialize(null, null, second, (DyHandler*)scale, 19, (DyScale*)scale);
		// Index 1 is the second type-139 child of the section, the one made last; index 2 is past
		// both.
		var grid = (VcCalendarGrid)section.GetCalendarGridEx(1);
		Assert.True(grid.myElement == (DyAttribute*)last);
		// Visible because SetShowCalendarGrids(1) above reached every section.
		Assert.Equal(1, grid.GetVisible());
		Assert.Null(section.GetCalendarGridEx(2));
		// The second section has no type-1 child, so it has no date line grid.
		Assert.Null(section.GetDateLineGrid(0));
	}

	[Fact]
	public void RibbonAndNumericScaleTicks()
	{
		var ribbon = new VcRibbon();
		Assert.Equal(1.0, ribbon.GetMinorTicksAsDouble());
		NeBAListItemObject* element = Item(Engine.New());
		ribbon.initialize(null, null, element, null, 18);
		// With attribute 26 at 4 the double reads 3.0, while the int getter returns the kept 12.
		Engine.Set((IntPtr)element, Module1.MajorTicksId, -1, 12);
		Set(element, 26, 4);
		Assert.Equal(3.0, ribbon.GetMajorTicksAsDouble());
		Assert.Equal(12, ribbon.GetMajorTicks());

		var scale = new VcNumericScale();
		// A value set before initialize is dropped and reads 0.
		scale.SetMajorTicks(5);
		Assert.Equal(0, scale.GetMajorTicks());
		scale.initialize(null, null, (DyScale*)Item(Engine.New()), null, 0);
		Assert.Equal(1, scale.GetUnit());
		scale.SetMajorTicks(5);
		// A unit of 2.5 is read back as 3 by the int getter.
		scale.SetUnitAsDouble(2.5);
		Assert.Equal(5, scale.GetMajorTicks());
		Assert.Equal(3, scale.GetUnit());
		Assert.Equal(0, scale.GetMinorTicks());
	}

	[Fact]
	public void HistogramNominalScaleGridsAndFitting()
	{
		var histogram = new VcHistogram();
		// The maximum set before initialize is lost; after initialize it starts at 10.
		histogram.SetNominalScaleMaximum(50);
		Assert.Equal(0, histogram.GetNominalScaleMaximum());
		NeBAListItemObject* element = Item(Engine.New());
		histogram.initialize((CFrameWnd*)Engine.New(), null, element, (DyHandler*)Engine.New(), 0);
		Assert.Equal(10, histogram.GetNominalScaleMaximum());
		histogram.SetNominalScaleMaximum(50);
		histogram.SetNominalScaleMinimum(-5);
		Assert.Equal(50, histogram.GetNominalScaleMaximum());
		Assert.Equal(-5, histogram.GetNominalScaleMinimum());
		histogram.SetShowCalendarGrids(1);
		Assert.Equal(1, histogram.GetShowCalendarGrids());
		histogram.SetShowCalendarGrids(0);
		Assert.Equal(0, histogram.GetShowCalendarGrids());

		// With bool attribute 1 off, fitting does nothing and returns 0; once it is on, it returns
		// 1 and scrolls to the range start, 5.
		Assert.Equal(0, histogram.FitRangeIntoView(5, 9, -1));
		Module1.SetBoolAttribute((DyAttribute*)element, 1, 1, 0, -1);
		Assert.Equal(1, histogram.FitRangeIntoView(5, 9, -1));
		Assert.Equal(5, Engine.Get((IntPtr)element, Module1.ScrolledValueId, 0));
	}

	[Fact]
	public void ViewsKeepVisibilitySizesAndOutputFormats()
	{
		var view = new VcWorldView();
		Assert.Equal(-1, view.GetHeight());
		Assert.Equal(0, view.GetVisible());
		IntPtr handler = Engine.New();
		view.initialize(null, null, Item(handler), (DyHandler*)handler, 0);
		Assert.Equal(100, view.GetWidthActualValue());
		Assert.Equal(-1, view.GetLeft());
		// Setting visible twice leaves it visible; one SetVisible(0) hides it.
		view.SetVisible(1);
		view.SetVisible(1);
		Assert.Equal(1, view.GetVisible());
		view.SetVisible(0);
		Assert.Equal(0, view.GetVisible());

		var info = new VcInfoWindow();
		fixed (char* format = "dd.MM.yy")
		{
			// Before initialize the format is dropped and reads null; the one set after is read
			// back after the fixed block ends.
			info.SetOutputFormatForEndDate(format);
			Assert.True(info.GetOutputFormatForEndDate() == null);
			info.initialize(null, null, (DyData*)Engine.New());
			info.SetOutputFormatForEndDate(format);
		}
		Assert.Equal("dd.MM.yy", new string(info.GetOutputFormatForEndDate()));
		Assert.Equal("", new string(info.GetOutputFormatForStartDate()));

		var sash = new VcSash();
		// Without layout data GetType gives -1; with it, the sash type passed in (2).
		sash.initialize(null, null, null, (DySashType)2);
		Assert.Equal(-1, sash.GetType());
		sash.initialize(null, null, (DyLayoutAttributesData*)Engine.New(), (DySashType)2);
		Assert.Equal(2, sash.GetType());
	}
}
