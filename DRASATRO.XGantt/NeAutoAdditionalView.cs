/*
 * Exposes the placement and display settings of an additional chart view by reading them from the
 * native view data that the inherited element pointer refers to. Every getter first recasts that
 * pointer through getDyAdditionalViewData and, when it is null, returns a fixed fallback: 0 for
 * GetBorder and GetVisible, -1 for all the others. Configured sizes, positions and modes come from
 * generic attribute reads on Module1, while the ...ActualValue getters ask Module1 for the actual
 * values instead. SetVisible passes the change to a Module1 show call together with the inherited
 * handler and control pointers.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DRASATRO.XGantt
{
	public class NeAutoAdditionalView : NeAutoElementBase
	{
		/// <summary>
		/// Unlike the derived legend and world views, this constructor does not itself enable
		/// automation or the type library.
		/// </summary>
		internal NeAutoAdditionalView()
		{
		}

		private void cleanUp()
		{
		}
		/// <summary>
		/// Reinterprets the inherited myElement pointer as additional-view data without any check,
		/// which is why every caller tests the result for null.
		/// </summary>
		internal unsafe DyAdditionalViewData* getDyAdditionalViewData()
		{
			return (DyAdditionalViewData*)myElement;
		}

		internal unsafe int GetBorder()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				// Without view data this returns 0, not the -1 that the integer getters below use
				// for the same case.
				return Module1.GetBoolAttribute((DyAttribute*)dyAdditionalViewData, 1, -1);
			}
			return 0;
		}

		internal unsafe int GetHeightActualValue()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				// Asks Module1 for the actual height instead of reading the stored attribute that
				// GetHeight returns.
				return Module1.GetActualHeight(dyAdditionalViewData);
			}
			return -1;
		}

		/// <summary>
		/// Returns the stored height attribute, which is not necessarily the value
		/// GetHeightActualValue reports.
		/// </summary>
		internal unsafe int GetHeight()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 8, 100);
			}
			return -1;
		}

		internal unsafe int GetLeftActualValue()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetActualLeft(dyAdditionalViewData);
			}
			return -1;
		}

		internal unsafe int GetLeft()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 5, -1);
			}
			return -1;
		}

		internal unsafe int GetScrollBarMode()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 3, 0);
			}
			return -1;
		}

		internal unsafe int GetTopActualValue()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetActualTop(dyAdditionalViewData);
			}
			return -1;
		}

		internal unsafe int GetTop()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 6, -1);
			}
			return -1;
		}

		internal unsafe int GetVisible()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetBoolAttribute((DyAttribute*)dyAdditionalViewData, 4, -1);
			}
			return 0;
		}

		internal unsafe void SetVisible(int newValue)
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			// Nothing happens when there is no view data or when GetVisible already returns
			// newValue, so repeating the same value is a no-op.
			if (dyAdditionalViewData != null && newValue != GetVisible())
			{
				int newValue2 = Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 0, 1);
				// The change goes through Module1.ShowAdditionalView with the handler and control
				// pointers cast from inherited fields, rather than through an attribute write.
				Module1.ShowAdditionalView((DyAdditionalViewHandler*)myElementHandler, (DyView*)myOleControl, newValue2);
			}
		}

		internal unsafe int GetWidthActualValue()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetActualWidth(dyAdditionalViewData);
			}
			return -1;
		}

		internal unsafe int GetWidth()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 7, 100);
			}
			return -1;
		}

		internal unsafe int GetWindowMode()
		{
			DyAdditionalViewData* dyAdditionalViewData = getDyAdditionalViewData();
			if (dyAdditionalViewData != null)
			{
				return Module1.GetIntAttribute((DyAttribute*)dyAdditionalViewData, 2, 6);
			}
			return -1;
		}

		/// <summary>
		/// With disposing true, cleanUp runs first and the finally block still calls
		/// base.Dispose(true) if it throws; on the finalizer path only base.Dispose(false) runs.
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
