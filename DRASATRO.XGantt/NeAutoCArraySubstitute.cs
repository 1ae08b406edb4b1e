/*
 * Extends ArrayList with forgiving, position-based access. Reads outside 0..Count-1 yield null,
 * writes and removals there are ignored, and growth pads the gap with null entries one at a time.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DRASATRO.XGantt
{
	[DefaultMember("Item")]
	public class NeAutoCArraySubstitute : ArrayList, IDisposable
	{
		protected NeAutoCArraySubstitute()
		{
		}

		private void ReleaseManagedResources()
		{
		}

		/// <summary>
		/// A stored null and an out-of-range index both return null, so callers cannot tell them
		/// apart.
		/// </summary>
		protected object GetAt(int index)
		{
			if (index < 0)
			{
				return null;
			}
			if (index > base.Count - 1)
			{
				return null;
			}
			return this[index];
		}

		public int GetSize()
		{
			return base.Count;
		}

		/// <summary>
		/// This method only grows the list. With Count 2, SetSize(5) appends three nulls, while
		/// SetSize(1) leaves the list untouched.
		/// </summary>
		public void SetSize(int count)
		{
			if (count > base.Capacity)
			{
				base.Capacity = count;
			}
			int num = base.Count;
			if (num < count)
			{
				do
				{
					base.Insert(num, null);
					num++;
				}
				while (num < count);
			}
		}

		public void SetAt(int index, object @object)
		{
			if (index >= 0 && index < base.Count)
			{
				this[index] = @object;
			}
		}

		public void InsertAt(int index, object @object)
		{
			if (index >= 0)
			{
				if (index <= base.Count)
				{
					base.Insert(index, @object);
				}
				else
				{
					// Pads up to index first. With Count 2, InsertAt(5, x) adds nulls at 2, 3 and
					// 4, then x at 5, giving Count 6.
					int num = base.Count;
					if (num < index)
					{
						do
						{
							base.Insert(num, null);
							num++;
						}
						while (num < index);
					}
					base.Insert(index, @object);
				}
			}
		}

		public override void RemoveAt(int index)
		{
			if (index >= 0 && index < base.Count)
			{
				base.RemoveAt(index);
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseManagedResources();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
