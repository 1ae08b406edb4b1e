/*
 * Enumerator over an object array. The index starts at -1. MoveNext advances it and reports
 * whether it is still inside the array, and Current reads that slot. Contents come either from
 * initialize followed by addItem, or from SetContents. getInterface creates an empty array when
 * none exists yet.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.CompilerServices;

namespace DRASATRO.XGantt
{
	public class NeAutoEnumVariant : IEnumerator
	{
		private int m_nIndex;

		private int m_nCount;

		private Array m_pContents;

		internal void initialize(int count)
		{
			// Creates count slots, all null until addItem fills them by index.
			this.m_pContents = Array.CreateInstance(typeof(object), count);
		}

		internal unsafe void addItem(ushort* @object, int index, int dispatchEnum)
		{
		}

		internal void addItem(object @object, int index, int dispatchEnum)
		{
			this.m_pContents.SetValue(@object, index);
		}

		internal void clear()
		{
			Array.Clear(this.m_pContents, 0, this.m_pContents.Length);
			// Nulls the slots but keeps the length, and rewinds so the next MoveNext lands on slot
			// 0.
			this.m_nIndex = -1;
		}

		public NeAutoEnumVariant() : base()
		{
			this.m_nIndex = -1;
		}

		public void SetContents(Array ObjectsArray, int nCount)
		{
			this.m_pContents = ObjectsArray;
		}

		public IEnumerator GetEnumerator()
		{
			return this;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			this.m_nIndex++;
			// With 3 items, the calls reach indexes 0, 1 and 2 returning true, then 3 returning
			// false.
			return this.m_nIndex < this.m_pContents.Length;
		}

		public virtual void Reset()
		{
			this.m_nIndex = -1;
		}

		public virtual object Current
		{
			get
			{
				object value;
				try
				{
					value = this.m_pContents.GetValue(this.m_nIndex);
				}
				catch (IndexOutOfRangeException ex)
				{
					// An index outside the array, before the first MoveNext or past the end,
					// surfaces as InvalidOperationException, the exception IEnumerator callers
					// expect.
					throw new InvalidOperationException(ex.Message, ex);
				}
				return value;
			}
		}

		public NeAutoEnumVariant getInterface()
		{
			if (this.m_pContents == null)
			{
				this.initialize(0);
			}
			return this;
		}
	}
}
