/*
 * Presents an IList as a read-only view. Reads such as the indexer, Contains, IndexOf, Count,
 * enumeration and ToArray go to the wrapped list. Add, Insert, Remove, RemoveAt, Clear and the
 * indexer setter do nothing, and Add returns -1. A list passed in is held by reference, so later
 * changes to it show through. UnmodifiableList only forwards its constructors.
 */
using System;
using System.Collections;

namespace com.daltenor.util.management
{

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class UnmodifiableCollection : IList
	{
		/// <summary>
		/// Copies element by element into a new array, so writing to the result does not touch the
		/// wrapped list.
		/// </summary>
		virtual public object[] ToArray()
		{
			// just to be safe
			object[] ret = new object[this.list.Count];
			for (int i = 0; i < ret.Length ; ++i)
			{
				ret[i]=this.list[i];
			}
			return ret;
		}

		/// <summary>
		/// Attention: unmodifiable     
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		/// 		
		public int Add(object value)
		{
			return -1;
		}

		/// <summary>
		/// Attention: unmodifiable     
		/// </summary>
		/// 		
		public void Clear()
		{
		}

		virtual public bool Contains(object value)
		{
			return this.list.Contains(value);
		}

		virtual public int IndexOf(object value)
		{
			return this.list.IndexOf(value);   
		}

		/// <summary>
		/// Attention: unmodifiable     
		/// </summary>
		/// 		
		public void Insert(int index, object value)
		{
		}

		virtual public object this[int index]
		{
			get
			{
				return list[index];
			}
			set
			{
			}
		}

		/// <summary>
		/// Attention: unmodifiable     
		/// </summary>
		/// <param name="value"></param>

		public void Remove(object value)
		{
		}

		/// <summary>
		/// Attention: unmodifiable
		/// </summary>
		/// <param name="index"></param>

		public void RemoveAt(int index)
		{
		}

		public void CopyTo(Array array, int index)
		{
		}

		virtual public int Count
		{
			get
			{
				return this.list.Count;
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
				return true;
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
				return null;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return this.list.GetEnumerator();
		}

		/// <summary>
		/// The field is internal, so code in this assembly can still reach and change the wrapped
		/// list.
		/// </summary>
		internal IList list = null;

		internal UnmodifiableCollection(IList list)
		{
			this.list = list;
		}

		internal UnmodifiableCollection(System.Object[] arr)
		{
			list = new ArraysArrayList(arr);
		}
	}


    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class UnmodifiableList : UnmodifiableCollection
	{
		internal UnmodifiableList(System.Object[] arr) : base(arr)
		{
		}

		internal UnmodifiableList(IList list) : base(list)
		{
		}
	}

}
