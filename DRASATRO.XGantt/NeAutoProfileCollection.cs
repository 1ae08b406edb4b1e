/*
 * Profile collection exposed to automation. It creates each element as a VcCalendarProfile,
 * remembers the last selection type as the profile type, and falls back to subtype 4 while no
 * non-negative profile type is set.
 */
namespace DRASATRO.XGantt;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoProfileCollection : global::
	DRASATRO.XGantt.NeAutoProfileBaseCollection
{
	internal NeAutoProfileCollection()
	{
		bool flag = false;
		try
		{
			EnableAutomation();
			EnableTypeLib();
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(A_0: true);
			}
		}
	}

	private void releaseResources()
	{
	}

	/// <summary>
	/// The profile type changes only after the base selection returns, so if that call throws, the
	/// stored type stays as it was.
	/// </summary>
	internal int SelectElements(short selectionType)
	{
		int result = base.SelectElements(selectionType);
		myProfileType = selectionType;
		return result;
	}

	internal unsafe override NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
	{
		return new VcCalendarProfile();
	}

	internal override int getDefaultElementSubType()
	{
		int num = base.getDefaultElementSubType();
		int num2;
		// Any value of -1 or below becomes 4: the initial -1 gives 4, while a stored 2 stays 2.
		if (num > -1)
		{
			num2 = num;
		}
		else
		{
			num2 = 4;
		}
		num = num2;
		return num;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			try
			{
				releaseResources();
				return;
			}
			finally
			{
				base.Dispose(A_0: true);
			}
		}
		base.Dispose(A_0: false);
	}
}
