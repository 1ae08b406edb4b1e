/*
 * Collection of update behaviors: elements are wrapped in new VcUpdateBehavior objects, and any
 * non-null wrapper passes the runtime class check. The active behavior's name is read and set
 * through the element handler, keyed by element type and chart type.
 */
using NativeMemory;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace DRASATRO.XGantt
{
	public class NeAutoUpdateBehaviorCollection : NeAutoElementBaseCollection
	{
		internal NeAutoUpdateBehaviorCollection()
		{
			bool flag = false;
			try
			{
				this.EnableAutomation();
				this.EnableTypeLib();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
		private void Destruct()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Destruct();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
		internal override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element)
		{
			return new VcUpdateBehavior();
		}
		internal override int checkRuntimeClass(NeAutoElementBase pBase)
		{
			int result;
			if (pBase == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result;
		}
		internal override unsafe void getActiveElementName(NativeValue* elementName)
		{
			// The handler field is reinterpreted as a DyUpdateBehaviorHandler, and the engine's
			// name is copied into the caller's NativeValue.
			Module1.CopyString(elementName, Module1.GetActiveUpdateBehaviorName((DyUpdateBehaviorHandler*)this.myElementHandler, this.myElementType, this.myVCChartType));
		}
		internal override unsafe void setActiveElementName(NativeValue* elementName)
		{
			// Passes the caller's value with the same handler cast, element type and chart type
			// the getter uses.
			Module1.SetActiveUpdateBehaviorName((DyUpdateBehaviorHandler*)this.myElementHandler, elementName, this.myElementType, this.myVCChartType);
		}
	}
}
