/*
 * Automation collection of chart links. It fills the inherited collection pointer from
 * Module1.CreateLinkCollection, either with all links of the chart or with the links of one node,
 * and records in mySelectionType what kind of selection produced it. initializeViaXY can also tie
 * an instance to a chart position by storing the coordinates and raising a flag. On disposal a
 * registered instance is deregistered through the control, while an unregistered instance that is
 * not yet disposed disposes itself.
 */
namespace DRASATRO.XGantt;

using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class NeAutoLinkCollection : global::
	DRASATRO.XGantt.NeAutoDataRecordBaseCollection
{
	/// <summary>
	/// Holds 0 unless initializeViaXY sets it to 1; only in that case do myX and myY hold a
	/// position.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal int myCollectionViaXY;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal int myX;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal int myY;

	internal unsafe NeAutoLinkCollection()
	{
		bool flag = false;
		try
		{
			EnableAutomation();
			EnableTypeLib();
			// -1 means no selection has been made yet; selectElements, selectOutgoingLinks and
			// selectIncomingLinks overwrite it.
			mySelectionType = -1;
			myAllSelectionType = 0;
			myVCObjectType = 104;
			myCollectionViaXY = 0;
			myX = 0;
			myY = 0;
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

	private unsafe void releaseResources()
	{
		if (myIsRegistered != 0)
		{
			CFrameWnd* ptr = myOleControl;
			if (ptr != null)
			{
				Module1.DeregisterAndDispose((ActXBaseControl*)ptr, this);
			}
		}
		else if (myIsDisposed == 0)
		{
			this.dispose();
		}
	}

	/// <summary>
	/// The base initialization runs first, and only then are the coordinates and the flag stored.
	/// </summary>
	internal unsafe void initializeViaXY(CFrameWnd* oleControl, DyChart* chart, int x, int y)
	{
		base.initialize(oleControl, chart);
		myCollectionViaXY = 1;
		myX = x;
		myY = y;
	}

	internal override int isA(int classType)
	{
		if (classType != 41202)
		{
			return 0;
		}
		return 1;
	}

	internal override int getClassType()
	{
		return 41202;
	}

	/// <summary>
	/// The links of the chart (kind 0), or those leaving (20) or entering (19) the node.
	/// </summary>
	internal unsafe void createLinkCollection(DyLogicNode* dyLogicNode, int kind)
	{
		myVfCollection = Module1.CreateLinkCollection(myDyChart, dyLogicNode, kind);
	}

	internal unsafe void selectOutgoingLinks(DyLogicNode* dyLogicNode)
	{
		createLinkCollection(dyLogicNode, 20);
		mySelectionType = 5;
	}

	internal unsafe void selectIncomingLinks(DyLogicNode* dyLogicNode)
	{
		createLinkCollection(dyLogicNode, 19);
		mySelectionType = 4;
	}

	/// <summary>
	/// The old collection is removed before mySelectionType changes, because removeOldCollection
	/// reads the old type. Types 0, 6 and 7 all build the full chart link collection and return its
	/// count. Any other type clears the collection and returns 0, but mySelectionType still keeps
	/// the requested value.
	/// </summary>
	internal unsafe override int selectElements(short selectionType)
	{
		removeOldCollection();
		mySelectionType = selectionType;
		switch (selectionType)
		{
		case 0:
			createLinkCollection(null, 0);
			break;
		case 6:
		case 7:
			createLinkCollection(null, 0);
			break;
		default:
			myVfCollection = null;
			return 0;
		}
		return Module1.GetCollectionCount(myVfCollection);
	}

	internal unsafe override void removeOldCollection()
	{
		// Only for selection type 2 is the pointer cleared here, before the base removal runs.
		if (mySelectionType == 2)
		{
			myVfCollection = null;
		}
		base.removeOldCollection();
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
