using System;
using System.Collections;

namespace com.daltenor.util.management
{
	/// <summary>
	/// A fixed-size list backed by the given array, not a copy: setting an element writes into the
	/// array, while adding or removing throws NotSupportedException.
	/// </summary>
	internal class ArraysArrayList : IList
	{
		private object[] array;

		internal ArraysArrayList(object[] array)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			this.array = array;
		}

		public object this[int index]
		{
			get
			{
				return array[index];
			}
			set
			{
				array[index] = value;
			}
		}

		public int Count
		{
			get
			{
				return array.Length;
			}
		}

		public bool IsFixedSize
		{
			get
			{
				return true;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public object SyncRoot
		{
			get
			{
				return array.SyncRoot;
			}
		}

		public bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// Compares with Object.Equals, so null finds a null element.
		/// </summary>
		public int IndexOf(object value)
		{
			for (int i = 0; i < array.Length; i++)
			{
				if (Object.Equals(value, array[i]))
				{
					return i;
				}
			}
			return -1;
		}

		public void CopyTo(Array target, int index)
		{
			array.CopyTo(target, index);
		}

		public IEnumerator GetEnumerator()
		{
			return array.GetEnumerator();
		}

		public int Add(object value)
		{
			throw new NotSupportedException("fixed-size list");
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException("fixed-size list");
		}

		public void Remove(object value)
		{
			throw new NotSupportedException("fixed-size list");
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException("fixed-size list");
		}

		public void Clear()
		{
			throw new NotSupportedException("fixed-size list");
		}
	}
}
