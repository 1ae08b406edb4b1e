using System;
using DRASATRO.XGantt;
using Xunit;

public unsafe class ObjectModelBaseTests
{
	static VcMapCollection NewCollection(IntPtr handler)
	{
		var maps = new VcMapCollection();
		maps.initialize((CFrameWnd*)Module1.CreateControl(), (DyChart*)Engine.New(), null, (DyHandler*)handler, 7);
		return maps;
	}

	static string Name(object element)
	{
		return new string(((NeAutoElementBase)element).GetName());
	}

	[Fact]
	public void CollectionAddsFindsCountsAndRemovesElementsInOrder()
	{
		var maps = NewCollection(Engine.New());
		fixed (char* a = "a", b = "b", c = "c", missing = "x")
		{
			Assert.Equal("a", Name(maps.AddElement(a)));
			maps.AddElement(b);
			Assert.IsType<VcMap>(maps.CopyElement(a, c));
			Assert.Equal(3, maps.GetCount());
			Assert.Equal("b", Name(maps.ElementByName(b)));
			Assert.Equal("c", Name(maps.ElementByIndex(2)));
			Assert.Null(maps.ElementByIndex(3));
			Assert.Null(maps.ElementByName(missing));
			Assert.Equal(new[] { "a", "b", "c" }, new[] { Name(maps.FirstElement()), Name(maps.NextElement()), Name(maps.NextElement()) });
			Assert.Null(maps.NextElement());
			Assert.Equal(1, maps.RemoveElement(a));
			Assert.Equal(0, maps.RemoveElement(a));
			Assert.Equal("b", Name(maps.ElementByIndex(0)));
		}
	}

	static object Add(VcMapCollection maps, string name)
	{
		fixed (char* text = name)
		{
			return maps.AddElement(text);
		}
	}

	[Fact]
	public void TakenOrMissingNamesRaiseTheElementSpecificationErrors()
	{
		var maps = NewCollection(Engine.New());
		Add(maps, "a");
		var second = (NeAutoElementBase)Add(maps, "b");
		Assert.Equal("18324", Assert.Throws<VcElementExistsException>(() => Add(maps, "a")).Message);
		Assert.Throws<VcElementExistsException>(() => { fixed (char* a = "a") second.SetName(a); });
		Assert.Throws<VcElementDoesNotExistException>(() => { fixed (char* x = "x", b = "b") maps.CopyElement(x, b); });
		Assert.Throws<VcElementNameException>(() => second.handleElementSpecificationException(-33));
		Assert.Throws<VcElementSpecificationBaseException>(() => second.handleElementSpecificationException(-40));
	}

	[Fact]
	public void ADisposedWrapperRefusesCallsWithVcObjectDisposedException()
	{
		var maps = NewCollection(Engine.New());
		Assert.Equal(1, maps.IsInvokeAllowed(5));
		maps.dispose();
		Assert.Equal("18438", Assert.Throws<VcObjectDisposedException>(() => maps.IsInvokeAllowed(6)).Message);
		Assert.Equal(6, maps.getInvokedDispID());
	}

	[Fact]
	public void TheActiveElementIsKeptByNameWhereTheCollectionAcceptsTheClass()
	{
		IntPtr handler = Engine.New();
		var maps = NewCollection(handler);
		fixed (char* a = "a")
		{
			maps.SetActiveElement(maps.AddElement(a));
			Assert.Null(maps.GetActiveElement());
		}
		var behaviors = new VcUpdateBehaviorCollection();
		behaviors.initialize((CFrameWnd*)Module1.CreateControl(), null, null, (DyHandler*)handler, 7);
		fixed (char* u = "u")
		{
			behaviors.SetActiveElement(behaviors.AddElement(u));
			Assert.Equal("u", Name(behaviors.GetActiveElement()));
		}
	}
}
