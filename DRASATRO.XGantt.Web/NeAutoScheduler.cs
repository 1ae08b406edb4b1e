/*
 * Scheduling automation object for the chart. Schedule dates, automatic scheduling and project
 * runs go straight to Module1 with the control pointer. The other members work on the chart's
 * multi-project object, read from the chart on every call: its successors-only flag and a table of
 * data field indexes, one per schedule entry number. Each Get...DataFieldIndex reads one entry
 * through the task handler inside the multi-project object, and each Set... passes the same entry
 * number to setFieldIndex, which prepares the control, validates the index and writes only a
 * changed value.
 */
using System;
using Microsoft.VisualC;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DRASATRO.XGantt.Web
{
	public class NeAutoScheduler : NeAutoBase
	{
		private protected NeAutoScheduler()
		{
			bool enableAutomationSucceeded = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				enableAutomationSucceeded = true;
			}
			finally
			{
				if (!enableAutomationSucceeded)
				{
					// gjc runs only when EnableAutomation or EnableTypeLib throws; finally does
					// not catch, so the exception still reaches the caller.
					gjc();
				}
			}
		}

		private protected unsafe int ScheduleProject(double startDate, double endDate)
		{
			// Module1's int result is returned as is; startDate and endDate are passed on without
			// checks.
			return Module1.ScheduleProject((ActXBaseControl*)(void*)getOleControl(), startDate, endDate);
		}

		private protected unsafe double GetScheduleStart()
		{
			// The schedule start and end getters and setters only forward; no range or order
			// between start and end is checked here.
			return Module1.GetScheduleStart((ActXBaseControl*)(void*)getOleControl());
		}

		private protected unsafe void SetScheduleStart(double newValue)
		{
			Module1.SetScheduleStart((ActXBaseControl*)(void*)getOleControl(), newValue);
		}

		private protected unsafe double GetScheduleEnd()
		{
			return Module1.GetScheduleEnd((ActXBaseControl*)(void*)getOleControl());
		}

		private protected unsafe void SetScheduleEnd(double newValue)
		{
			Module1.SetScheduleEnd((ActXBaseControl*)(void*)getOleControl(), newValue);
		}

		private protected unsafe int GetAutomaticScheduling()
		{
			// The automatic scheduling flag is an int passed through both ways without change.
			return Module1.GetAutomaticScheduling((ActXBaseControl*)(void*)getOleControl());
		}

		private protected unsafe void SetAutomaticScheduling(int newValue)
		{
			Module1.SetAutomaticScheduling((ActXBaseControl*)(void*)getOleControl(), newValue);
		}

		private protected unsafe int GetScheduleSuccessorsOnly()
		{
			// Byte offset 76 of the chart holds the multi-project pointer; it is read fresh on
			// each call, so a multi-project object added later is seen at once.
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			if (ptr != null)
			{
				return Module1.gew(ptr);
			}
			// Without a multi-project object the flag reads as 0.
			return 0;
		}

		/// <summary>
		/// InvalidateControl runs on the control first. The value is written only when the multi-project object
		/// exists and ewr returns nonzero. Otherwise newValue is dropped with no error.
		/// </summary>
		private protected unsafe void SetScheduleSuccessorsOnly(int newValue)
		{
			if (getOleControl() != null)
			{
				Module1.InvalidateControl((ActXBaseControl*)(void*)getOleControl());
			}
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			if (ptr != null && Module1.ewr(ptr) != 0)
			{
				Module1.gev(ptr, newValue);
			}
		}

		/// <summary>
		/// Entry numbers used by the getter and setter pairs: duration 0, early start 1, early end
		/// 2, late start 3, late end 4, actual start 5, actual end 6, start not earlier than 7, end
		/// not later than 8, total float 9, free float 10, link duration 11.
		/// </summary>
		private protected unsafe int GetActualEndDateDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				// The entry index comes from the task handler embedded at byte offset 316 of the
				// multi-project object, and GetScheduleEntryDataField returns the field mapped to
				// entry 6.
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 6);
			}
			else
			{
				// -1 is the result when the chart has no multi-project object.
				result = -1;
			}
			return result;
		}

		private protected void SetActualEndDateDataFieldIndex(int newValue)
		{
			// Like every setter here, it passes the entry number its getter reads, so the getter
			// reads back the slot this writes.
			setFieldIndex(6, newValue);
		}

		private protected unsafe int GetActualStartDateDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				// Same lookup as the actual end getter, for entry 5.
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 5);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetActualStartDateDataFieldIndex(int newValue)
		{
			setFieldIndex(5, newValue);
		}

		private protected unsafe int GetDurationDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				// Entry 0 here; SetDurationDataFieldIndex writes the same entry.
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 0);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetDurationDataFieldIndex(int newValue)
		{
			setFieldIndex(0, newValue);
		}

		private protected unsafe int GetEarlyEndDateDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 2);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetEarlyEndDateDataFieldIndex(int newValue)
		{
			setFieldIndex(2, newValue);
		}

		private protected unsafe int GetEarlyStartDateDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 1);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetEarlyStartDateDataFieldIndex(int newValue)
		{
			setFieldIndex(1, newValue);
		}

		private protected unsafe int GetFreeFloatDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				// Entries 9, 10 and 11 are the float and link duration slots; the lookup itself is
				// unchanged.
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 10);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetFreeFloatDataFieldIndex(int newValue)
		{
			setFieldIndex(10, newValue);
		}

		private protected unsafe int GetLateEndDateDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 4);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetLateEndDateDataFieldIndex(int newValue)
		{
			setFieldIndex(4, newValue);
		}

		private protected unsafe int GetLateStartDateDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 3);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetLateStartDateDataFieldIndex(int newValue)
		{
			setFieldIndex(3, newValue);
		}

		private protected unsafe int GetLinkDurationDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 11);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetLinkDurationDataFieldIndex(int newValue)
		{
			setFieldIndex(11, newValue);
		}

		private protected unsafe int GetEndDateNotLaterThanDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 8);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetEndDateNotLaterThanDataFieldIndex(int newValue)
		{
			setFieldIndex(8, newValue);
		}

		private protected unsafe int GetStartDateNotEarlierThanDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 7);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetStartDateNotEarlierThanDataFieldIndex(int newValue)
		{
			// Entry 7, matched by GetStartDateNotEarlierThanDataFieldIndex.
			setFieldIndex(7, newValue);
		}

		private protected unsafe int GetTotalFloatDataFieldIndex()
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			int result;
			if (ptr != null)
			{
				result = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, 9);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		private protected void SetTotalFloatDataFieldIndex(int newValue)
		{
			setFieldIndex(9, newValue);
		}

		private unsafe int getFieldIndex(int entry)
		{
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			if (ptr != null)
			{
				// Same lookup as the Get...DataFieldIndex members with the entry given as a
				// parameter; -1 without a multi-project object.
				return Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, entry);
			}
			return -1;
		}

		/// <summary>
		/// Order: PrepareDataFieldMappingChange on the control, then ValidateDataFieldIndex with the new field index, then a compare-and-write.
		/// Without a multi-project object, nothing after PrepareDataFieldMappingChange runs.
		/// </summary>
		private unsafe void setFieldIndex(int entry, int dataFieldIndex)
		{
			if (getOleControl() != null)
			{
				// Runs whenever a control exists, even when the chart has no multi-project object
				// and nothing else follows.
				Module1.PrepareDataFieldMappingChange((ActXBaseControl*)(void*)getOleControl());
			}
			DyMultiProject* ptr = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
			if (ptr != null)
			{
				// Validation runs before the current index is read and before any write, with the
				// new index and the fixed arguments 1 and -1.
				Module1.ValidateDataFieldIndex((ActXBaseControl*)(void*)getOleControl(), dataFieldIndex, 1, -1);
				int index;
				// The stored index is read after ValidateDataFieldIndex, so the comparison sees any change ValidateDataFieldIndex made.
				DyMultiProject* ptr2 = *(DyMultiProject**)((byte*)(void*)myDyChart + 76);
				if (ptr2 != null)
				{
					index = Module1.GetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr2 + 316))->m_entryIndex, entry);
				}
				else
				{
					index = -1;
				}
				// For example, if entry 0 maps to field 5, setting 5 makes no SetScheduleEntryDataField call, while
				// setting 7 calls SetScheduleEntryDataField with entry 0 and 7.
				if (dataFieldIndex != index)
				{
					// The write goes through the same task handler entry index as the lookups, at
					// offset 316 of the multi-project object.
					Module1.SetScheduleEntryDataField((int)((DyTaskHandler*)((byte*)(void*)ptr + 316))->m_entryIndex, entry, dataFieldIndex);
				}
			}
		}

		protected void DisposeAutoScheduler()
		{
			// SuppressFinalize comes first so the collector does not call Finalize again after it
			// runs here through reflection.
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
