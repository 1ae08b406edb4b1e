using System;
using DRASATRO.XGantt;
using Xunit;

public unsafe class FiltersTests
{
	/// <summary>A filter with two sub-conditions whose operators are not set yet.</summary>
	private static VcFilter NewFilter()
	{
		IntPtr element = Engine.New();
		for (int i = 0; i < 2; i++)
		{
			Module1.AddFilterCondition((DyFilter*)element, -1, (DyFilterValue*)Engine.New(), (DyFilterValue*)Engine.New(), (DyFilterValue*)Engine.New(), (DyFilterValue*)Engine.New());
		}
		var filter = new VcFilter();
		filter.initialize(null, null, (NeBAListItemObject*)element, (DyHandler*)Engine.New(), 12);
		return filter;
	}

	[Fact]
	public void SubConditionsAreListedOnceAndDelistedWhenDisposed()
	{
		VcFilter filter = NewFilter();
		Assert.Equal(2, filter.GetSubConditionCount());
		var first = (VcFilterSubCondition)filter.GetSubCondition(0);
		Assert.Same(first, filter.GetSubCondition(0));
		Assert.Null(filter.GetSubCondition(2));
		int listed = 0;
		for (var e = filter.GetNewEnum(); e.MoveNext(); listed++)
		{
			Assert.IsType<VcFilterSubCondition>(e.Current);
		}
		Assert.Equal(2, listed);
		first.Dispose();
		Assert.NotSame(first, filter.GetSubCondition(0));
	}

	[Fact]
	public void AnInvalidFilterThrowsUntilEveryOperatorIsSet()
	{
		VcFilter filter = NewFilter();
		var first = (VcFilterSubCondition)filter.GetSubCondition(0);
		var last = (VcFilterSubCondition)filter.GetSubCondition(1);
		Assert.Throws<VcFilterInvalidException>(() => { filter.GetSpecification(); });
		first.SetOperator((short)VcOperator.vcStringEqual);
		Assert.Equal(1, first.IsValid());
		Assert.Equal(0, last.IsValid());
		Assert.Equal(0, filter.IsValid());
		last.SetOperator((short)VcOperator.vcIntLess);
		Assert.Equal(1, filter.IsValid());
		Assert.Equal("", new string(filter.GetSpecification()));
	}

	[Fact]
	public void SubConditionsRefuseUseAfterTheirFilterIsGone()
	{
		VcFilter filter = NewFilter();
		var condition = (VcFilterSubCondition)filter.GetSubCondition(1);
		filter.Dispose();
		Assert.Equal(-1, condition.GetIndex());
		Assert.Throws<VcFilterOutOfScopeException>(() => { condition.GetFilterName(); });
		Assert.Throws<VcFilterOutOfScopeException>(() => condition.SetOperator(1));
	}

	[Fact]
	public void CaseSensitivityIsKeptAsAFlag()
	{
		VcFilter filter = NewFilter();
		filter.SetStringsCaseSensitive(5);
		Assert.Equal(1, filter.GetStringsCaseSensitive());
		filter.SetStringsCaseSensitive(0);
		Assert.Equal(0, filter.GetStringsCaseSensitive());
		Assert.Equal(0, new VcFilter().GetStringsCaseSensitive());
	}
}
