/*
 * Wraps a native filter and hands out automation objects for its sub-conditions. The sub-condition
 * count is derived from the size of the filter's value vector, and GetSubCondition creates
 * VcFilterSubCondition wrappers lazily, caching each by index in mySubConditionObjectsArray; a
 * wrapper leaves the cache through delistSubCondition. cleanUp sets every cached wrapper's index
 * to -1 before disposing the cache. IsValid walks the sub-conditions from last to first through
 * Module1.EvaluateFilterSubCondition, and the setters call update after writing so the control is
 * refreshed.
 */
using System;
using System.Collections;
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
	public class NeAutoFilter : NeAutoElementBase
	{
		/// <summary>
		/// Sparse cache indexed like the sub-conditions; a slot stays null until GetSubCondition
		/// fills it and is set back to null when its wrapper delists.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal NeAutoFilterSubConditionObjectsArray mySubConditionObjectsArray;

		internal NeAutoFilter()
		{
			bool initialized = false;
			try
			{
				EnableAutomation();
				EnableTypeLib();
				// If creating the cache throws, initialized stays false and the finally block
				// disposes the base.
				mySubConditionObjectsArray = new NeAutoFilterSubConditionObjectsArray();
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
			NeAutoFilterSubConditionObjectsArray neAutoFilterSubConditionObjectsArray = mySubConditionObjectsArray;
			NeAutoFilterSubConditionObjectsArray neAutoFilterSubConditionObjectsArray2;
			NeAutoFilterSubCondition neAutoFilterSubCondition;
			short num2 = (short)neAutoFilterSubConditionObjectsArray.GetSize();
			if (num2 > 0)
			{
				// Setting myIndex to -1 on each surviving wrapper makes its own cleanUp skip
				// delisting and its checkIndex throw, so no wrapper writes into the cache disposed
				// below.
				short num3 = 0;
				do
				{
					neAutoFilterSubConditionObjectsArray = mySubConditionObjectsArray;
					neAutoFilterSubCondition = neAutoFilterSubConditionObjectsArray.GetAt(num3);
					if (neAutoFilterSubCondition != null)
					{
						neAutoFilterSubCondition.myIndex = -1;
					}
					num3 = (short)(num3 + 1);
				}
				while (num3 < num2);
			}
			// The field is cleared after disposal so this method disposes the array at most once.
			neAutoFilterSubConditionObjectsArray2 = mySubConditionObjectsArray;
			if (neAutoFilterSubConditionObjectsArray2 != null)
			{
				((IDisposable)neAutoFilterSubConditionObjectsArray2).Dispose();
				mySubConditionObjectsArray = null;
			}
		}

		internal unsafe DyFilter* getDyFilter()
		{
			return (DyFilter*)myElement;
		}

		/// <summary>
		/// Four filter values (56 bytes each) make one sub-condition; the filter's value vector
		/// starts at its first word and ends at its second. -1 when no filter is attached.
		/// </summary>
		internal unsafe short GetSubConditionCount()
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null)
			{
				// For example, a vector spanning 448 bytes holds 8 values of 56 bytes, which gives
				// 2 sub-conditions; integer division drops any incomplete group.
				return (short)((*((long*)dyFilter + 1) - *(long*)dyFilter) / 56 / 4);
			}
			return -1;
		}

		/// <summary>
		/// One wrapper per index is kept until it is delisted, so repeated calls return the same
		/// object; an index outside 0 .. count - 1 gives null.
		/// </summary>
		internal unsafe object GetSubCondition(short index)
		{
			short count = GetSubConditionCount();
			if (index >= 0 && index < count)
			{
				// The cache only grows, to at least count slots, before it is indexed; it is never
				// shrunk here when the count drops.
				if (mySubConditionObjectsArray.GetSize() < count)
				{
					mySubConditionObjectsArray.SetSize(count);
				}
				NeAutoFilterSubCondition subCondition = mySubConditionObjectsArray.GetAt(index);
				if (subCondition == null)
				{
					// initialize binds the wrapper to this filter and index, which the wrapper
					// later uses to delist itself and to address its values.
					subCondition = new VcFilterSubCondition();
					subCondition.initialize(getOleControl(), myDyChart, this, index);
					mySubConditionObjectsArray.SetAt(index, subCondition);
				}
				return subCondition.GetIDispatch(0);
			}
			return null;
		}

		/// <summary>
		/// A changed filter is applied anew when the control redraws.
		/// </summary>
		internal unsafe void update()
		{
			NativeMethods.RefreshControl((ActXBaseControl*)myOleControl);
		}

		internal unsafe short GetDataDefinitionTable()
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null)
			{
				return (short)Module1.GetFilterDataDefinitionTable(dyFilter);
			}
			return -1;
		}

		internal unsafe int GetDatesWithHourAndMinute()
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null && Module1.GetFilterDatesWithHourAndMinute(dyFilter))
			{
				return 1;
			}
			return 0;
		}

		internal unsafe void SetDatesWithHourAndMinute(int flag)
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null)
			{
				// Each setter refreshes the control after writing and does nothing at all when no
				// native filter is attached.
				Module1.SetFilterDatesWithHourAndMinute(dyFilter, flag != 0);
				update();
			}
		}

		internal void friendDelistSubCondition(short index)
		{
			delistSubCondition(index);
		}

		internal unsafe int friendEvaluateCondition(short index, int isLastCondition)
		{
			return Module1.EvaluateFilterSubCondition(getDyFilter(), index, isLastCondition);
		}

		internal short friendGetDataDefinitionTable()
		{
			return GetDataDefinitionTable();
		}

		internal int friendGetDatesWithHourAndMinute()
		{
			return GetDatesWithHourAndMinute();
		}

		internal void friendSetDatesWithHourAndMinute(int flag)
		{
			SetDatesWithHourAndMinute(flag);
		}

		internal short friendGetSubConditionCount()
		{
			return GetSubConditionCount();
		}

		internal void friendUpdate()
		{
			update();
		}

		internal int friendIsValid()
		{
			return IsValid();
		}

		internal unsafe void SetName(char* lpszNewValue)
		{
			setName(lpszNewValue, 1);
		}

		internal new unsafe char* GetSpecification()
		{
			// Reading the specification of a filter whose sub-conditions do not all evaluate as
			// valid throws VcFilterInvalidException instead of returning it.
			if (IsValid() == 0)
			{
				Module1.ThrowAutomationException(typeof(VcFilterInvalidException), 18389);
			}
			return base.GetSpecification();
		}

		internal unsafe int GetStringsCaseSensitive()
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null)
			{
				if (Module1.GetFilterStringsCaseSensitive(dyFilter))
				{
					return 1;
				}
				return 0;
			}
			// A missing filter and a false flag both yield 0.
			return 0;
		}

		internal unsafe void SetStringsCaseSensitive(int flag)
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null)
			{
				int num = default(int);
				// Any nonzero flag becomes true; only 0 becomes false.
				if (flag == 0)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				bool flag2 = (byte)num != 0;
				Module1.SetFilterStringsCaseSensitive(dyFilter, flag2);
				update();
			}
		}

		internal unsafe IEnumerator GetNewEnum()
		{
			checked
			{
				NeAutoEnumVariant neAutoEnumVariant = new NeAutoEnumVariant();
				int subConditionCount = GetSubConditionCount();
				// An empty filter, or one without an element handler, gives back the enumerator's
				// interface with no items added.
				if (subConditionCount > 0 && myElementHandler != null)
				{
					neAutoEnumVariant.initialize(subConditionCount);
					try
					{
						int num2 = 0;
						while (num2 < subConditionCount)
						{
							// Each item is fetched through GetSubCondition, so enumerating fills
							// the wrapper cache for every index.
							neAutoEnumVariant.addItem(GetSubCondition((short)num2), num2, 9);
							num2 = num2 + 1;
						}
					}
					catch (Exception innerException)
					{
						// The partly filled enumerator is cleared and the error is rethrown
						// wrapped in ApplicationException, keeping the original as inner
						// exception.
						neAutoEnumVariant.clear();
						throw new ApplicationException("Error Enumerator!!", innerException);
					}
				}
				return neAutoEnumVariant.getInterface();
			}
		}

		internal unsafe int IsValid()
		{
			DyFilter* dyFilter = getDyFilter();
			if (dyFilter != null)
			{
				// Evaluation starts at the highest index, the only one flagged as last; for 3
				// sub-conditions the calls are (2, 1), (1, 0), (0, 0), and the first 0 result
				// stops the walk.
				int isLastCondition = 1;
				for (short index = (short)(GetSubConditionCount() - 1); index >= 0; index--)
				{
					if (Module1.EvaluateFilterSubCondition(dyFilter, index, isLastCondition) == 0)
					{
						return 0;
					}
					isLastCondition = 0;
				}
			}
			// No native filter, or zero sub-conditions, counts as valid.
			return 1;
		}

		internal void delistSubCondition(short index)
		{
			// Only the cache slot is cleared; the native sub-condition stays, and the next
			// GetSubCondition for this index builds a new wrapper.
			mySubConditionObjectsArray.SetAt(index, null);
		}

		/// <summary>
		/// Finalization skips cleanUp and only calls base.Dispose(false); explicit disposal resets
		/// the wrappers and disposes the cache first.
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
