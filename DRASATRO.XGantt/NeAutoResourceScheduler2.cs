namespace DRASATRO.XGantt
{
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;

	public partial class NeAutoResourceScheduler2 : NeAutoParameterData
	{
		/// <summary>
		/// Same setup as NeAutoResourceScheduler1, plus first/last operation lookup by task ID.
		/// </summary>
		internal NeAutoResourceScheduler2()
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
				// Keep constructor from leaking if a failure occurs in one of
				// the virtual initialization functions.
				if (!flag)
					base.Dispose(true);
			}
		}

		unsafe void freeAutomationResources()
		{
		}

		internal unsafe int GetWritingDebugFilesEnabled()
		{
			// Reads as 0 while no parameter data is attached.
			int num;
			DyParameterData* ptr1 = base.getDyParameterData();
			if (ptr1 == null)
			{
				num = 0;
			}
			else
			{
				num = Module1.GetIntValue(ptr1, 70);
			}
			return num;
		}

		internal unsafe void SetWritingDebugFilesEnabled(int bNewValue)
		{
			DyParameterData* ptr1 = base.getDyParameterData();
			// The new value is dropped when no parameter data is attached.
			if (ptr1 != null)
			{
				Module1.SetIntValue(ptr1, 70, bNewValue);
			}
		}

		/// <summary>
		/// Determines the operation that is located at the first position of the given task dependency chain.
		/// </summary>
		/// <param name="taskID"> [in] Contains the ID of a selected task. The ID determines the chain that needs to be searched. </param>
		internal unsafe char* DetermineIDOfFirstOperationByTaskID(char* taskID)
		{
			// Flag 1 selects the first operation of the chain.
			return this.determineIDOfFirstOrLastOperationByTaskID(taskID, 1);
		}

		/// <summary>
		/// Determines the operation that is located at the last position of the given task dependency chain.
		/// </summary>
		/// <param name="taskID"> [in] Contains the ID of a selected task. The ID determines the chain that needs to be searched. </param>
		internal unsafe char* DetermineIDOfLastOperationByTaskID(char* taskID)
		{
			// Flag 0 selects the last operation of the chain.
			return this.determineIDOfFirstOrLastOperationByTaskID(taskID, 0);
		}

		/// <summary>
		/// Returns null while no parameter data is attached.
		/// </summary>
		internal unsafe char* determineIDOfFirstOrLastOperationByTaskID(char* taskID, int first)
		{
			DyParameterData* ptr1 = base.getDyParameterData();
			if (ptr1 != null)
			{
				return Module1.DetermineOperationID(ptr1, taskID, first);
			}
			return null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// The base is disposed with true even if freeing automation resources throws.
			if (A_0)
			{
				try
				{
					this.freeAutomationResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// With false, only the base is released.
				try
				{
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
