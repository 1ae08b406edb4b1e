// Stand-in for the native chart engine (C++, not in the repository): the MFC plumbing of its
// property pages. No dialog is shown; a page keeps the bits of what was changed on it, and the
// message maps are empty blocks.
using System;

internal partial class Module1
{
	private static readonly IntPtr elementPageMap = Engine.New(), layoutPageMap = Engine.New(), linkPageMap = Engine.New();

	// Ids of the page's kept values.
	private const int ChangedBitsId = -701, ControlsUpdatedId = -702, ExchangingId = -703;

	internal static unsafe AFX_MSGMAP* ElementPageMessageMap()
	{
		return (AFX_MSGMAP*)elementPageMap;
	}

	internal static unsafe AFX_MSGMAP* LayoutPageMessageMap()
	{
		return (AFX_MSGMAP*)layoutPageMap;
	}

	internal static unsafe AFX_MSGMAP* LinkPageMessageMap()
	{
		return (AFX_MSGMAP*)linkPageMap;
	}

	internal static unsafe void BeginDialogDataExchange(DyBasePPGDialog* page, CDataExchange* pDX)
	{
		Engine.Set((IntPtr)page, ExchangingId, 1);
	}

	internal static unsafe void EndDialogDataExchange(DyBasePPGDialog* page, CDataExchange* pDX)
	{
		Engine.Set((IntPtr)page, ExchangingId, 0);
	}

	internal static unsafe void HandleElementPageInit(NeAutoElementPPG* page, DyBasePPGDialog.NeBAHandleInitDialogEnum what)
	{
		Engine.Set((IntPtr)page, ControlsUpdatedId, Engine.Get((IntPtr)page, ControlsUpdatedId, 0) + 1);
	}

	/// <summary>Marks what changed on the page (one bit a change).</summary>
	internal static unsafe void NotifyPageChange(NeBABasePPGDialog* page, int changeBit)
	{
		Engine.Set((IntPtr)page, ChangedBitsId, Engine.Get((IntPtr)page, ChangedBitsId, 0) | changeBit);
	}

	internal static unsafe void UpdateLayoutPageControls(NeAutoLayoutPPG* page)
	{
		Engine.Set((IntPtr)page, ControlsUpdatedId, Engine.Get((IntPtr)page, ControlsUpdatedId, 0) + 1);
	}

	internal static unsafe void UpdateLinkPageControls(NeAutoLinkPPG* page)
	{
		Engine.Set((IntPtr)page, ControlsUpdatedId, Engine.Get((IntPtr)page, ControlsUpdatedId, 0) + 1);
	}

	internal static unsafe void CallDefaultWindowHandler(CWnd* window)
	{
	}
}
