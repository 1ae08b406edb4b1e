/*
 * Gives an ArrayList bounds-tolerant, index-based accessors. Reads outside the range return null.
 * Writes and removals outside the range do nothing. Growing the list or inserting past its end
 * fills the gap with nulls.
 */
using System;
using System.Collections;

namespace DRASATRO.XGantt.Web
{
	// This class is used as a replacement for the AutoCArray template class that is used in unmanaged code
	internal class NeAutoCArraySubstitute : ArrayList
	{
		protected NeAutoCArraySubstitute()
		{
		}

		/// <summary>
		/// A stored null and an out-of-range index give the same result, so callers cannot tell
		/// them apart.
		/// </summary>
		protected Object GetAt(int index)
		{
			if (index >= 0)
			{
				if (index < this.Count)
				{
					return this[index];
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		public int GetSize()
		{
			return this.Count;
		}

		/// <summary>
		/// Only grows the list, never shrinks it. With Count 2, SetSize(5) appends nulls at 2, 3
		/// and 4, and SetSize(1) changes nothing.
		/// </summary>
		public void SetSize(int count)
		{
			if (count > this.Capacity)
			{
				this.Capacity = count;
			}
			int i = this.Count;
			if (i < count)
			{
				do
				{
					this.Insert(i, null);
					i++;
				} while (i < count);
			}
		}

		public void SetAt(int index, Object @object)
		{
			if ((index >= 0) && (index < this.Count))
			{
				this[index] = @object;
			}
		}

		/// <summary>
		/// A negative index is ignored. With Count 2, InsertAt(5, x) pads positions 2–4 with nulls
		/// and then puts x at 5, so Count becomes 6.
		/// </summary>
		public void InsertAt(int index, Object @object)
		{
			if (index >= 0)
			{
				if (index <= this.Count)
				{
					this.Insert(index, @object);
				}
				else
				{
					int i = this.Count;
					if (i < index)
					{
						do
						{
							this.Insert(i, null);
							i++;
						} while (i < index);
					}
					this.Insert(index, @object);
				}
			}
		}

		public override void RemoveAt(int index)
		{
			if ((index >= 0) && (index < this.Count))
			{
				base.RemoveAt(index);
			}
		}
	}
}
