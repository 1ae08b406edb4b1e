/*
 * Automation wrapper for one sub-condition of a filter, identified by its owning NeAutoFilter and
 * an index that is -1 until initialize sets it. Operations that touch the filter call checkIndex
 * first, so a wrapper whose index was reset to -1 throws VcFilterOutOfScopeException. Changes are
 * written through Module1 into the owner's filter value vector and followed by the owner's update.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public class NeAutoFilterSubCondition : NeAutoBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal NeAutoFilter myAutoFilter;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal short myIndex;

		internal NeAutoFilterSubCondition()
		{
			bool initialized = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				myAutoFilter = null;
				myIndex = -1;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void cleanUp()
		{
			short num = myIndex;
			if (num >= 0)
			{
				// Disposing a wrapper that still has an index clears its slot in the owner's
				// cache; an index of -1 skips this.
				myAutoFilter.delistSubCondition(num);
			}
		}

		internal unsafe void initialize(CFrameWnd* oleControl, DyChart* chart, NeAutoFilter autoFilter, short index)
		{
			base.initialize(oleControl, chart);
			myAutoFilter = autoFilter;
			myIndex = index;
		}

		internal void friendSetIndex(short index)
		{
			myIndex = index;
		}

		internal unsafe char* GetFilterName()
		{
			checkIndex();
			return myAutoFilter.getName();
		}

		internal short GetIndex()
		{
			return myIndex;
		}

		internal unsafe void SetOperator(short newValue)
		{
			checkIndex();
			// Each sub-condition owns four consecutive filter values and the operator is written
			// to the second; for index 2 that is value 2 * 4 + 1 = 9.
			Module1.SetFilterOperator(Module1.FilterValueAt((std.FilterValueVector*)myAutoFilter.friendGetElement(), (ulong)(myIndex * 4 + 1)), (DyFilterValue.CompOps)newValue);
			update();
		}

		internal unsafe int IsValid()
		{
			short num = default(short);
			int num2 = default(int);
			short subConditionCount = myAutoFilter.GetSubConditionCount();
			checked
			{
				num = myIndex;
				// Only the highest index is evaluated as last, matching NeAutoFilter.IsValid; with
				// 3 sub-conditions index 2 passes 1 and the others 0.
				num2 = ((subConditionCount - 1 == num) ? 1 : 0);
				short num3 = num;
				return Module1.EvaluateFilterSubCondition(myAutoFilter.getDyFilter(), num3, num2);
			}
		}

		internal void setIndex(short index)
		{
			myIndex = index;
		}

		internal void update()
		{
			myAutoFilter.update();
		}

		internal void checkIndex()
		{
			if (myIndex < 0)
			{
				Module1.ThrowAutomationException(typeof(VcFilterOutOfScopeException), 18385);
			}
		}

		/// <summary>
		/// Delisting runs only on explicit disposal; a finalized wrapper leaves its slot in the
		/// owner's cache.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					cleanUp();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
