using System;
using System.Collections;

namespace com.daltenor.util.management
{
	/// <summary>
	/// Keeps rows of its TabularType's row type, each stored under the values of the index items.
	/// Rows are returned in the order they were put.
	/// </summary>
	internal class TabularDataSupport : TabularData
	{
		/// <summary>
		/// Compares index keys element by element, so an object[] finds a row stored under an
		/// UnmodifiableList with equal elements.
		/// </summary>
		private class IndexComparer : IEqualityComparer
		{
			public new bool Equals(object x, object y)
			{
				IList list1 = x as IList;
				IList list2 = y as IList;
				if (list1 == null || list2 == null || list1.Count != list2.Count)
				{
					return false;
				}
				for (int i = 0; i < list1.Count; i++)
				{
					if (!Object.Equals(list1[i], list2[i]))
					{
						return false;
					}
				}
				return true;
			}

			public int GetHashCode(object obj)
			{
				int hashCode = 1;
				foreach (object element in (IList)obj)
				{
					hashCode = 31 * hashCode + (element == null ? 0 : element.GetHashCode());
				}
				return hashCode;
			}
		}

		private TabularType tabularType;

		/// <summary>
		/// The UnmodifiableList keys in insertion order.
		/// </summary>
		private ArrayList keys = new ArrayList();

		private static IndexComparer indexComparer = new IndexComparer();

		private Hashtable rows = new Hashtable(indexComparer);

		public TabularDataSupport(TabularType tabularType)
		{
			if (tabularType == null)
			{
				throw new ArgumentException("tabularType must not be null");
			}
			this.tabularType = tabularType;
		}

		public TabularType getTabularType()
		{
			return tabularType;
		}

		/// <summary>
		/// Returns the values of the index items; throws ArgumentException if value is no row of
		/// this table's row type.
		/// </summary>
		public object[] calculateIndex(CompositeData value)
		{
			if (value == null || !tabularType.getRowType().Equals(value.getCompositeType()))
			{
				throw new ArgumentException("value is no " + tabularType.getRowType().getTypeName());
			}
			return value.getAll(tabularType.getIndexNames());
		}

		public int size()
		{
			return rows.Count;
		}

		public bool isEmpty()
		{
			return rows.Count == 0;
		}

		public bool ContainsKey(object[] key)
		{
			return key != null && rows.ContainsKey(key);
		}

		public bool ContainsValue(CompositeData value)
		{
			return rows.ContainsValue(value);
		}

		public CompositeData get(UnmodifiableList key)
		{
			return key == null ? null : (CompositeData)rows[key];
		}

		/// <summary>
		/// Throws ArgumentException if value is no row of this table or its index is already used.
		/// </summary>
		public void put(CompositeData value)
		{
			UnmodifiableList key = new UnmodifiableList(calculateIndex(value));
			if (rows.ContainsKey(key))
			{
				throw new ArgumentException("a row with this index already exists in " + tabularType.getTypeName());
			}
			rows.Add(key, value);
			keys.Add(key);
		}

		public CompositeData remove(UnmodifiableList key)
		{
			CompositeData removed = get(key);
			if (removed != null)
			{
				rows.Remove(key);
				for (int i = 0; i < keys.Count; i++)
				{
					if (indexComparer.Equals(keys[i], key))
					{
						keys.RemoveAt(i);
						break;
					}
				}
			}
			return removed;
		}

		/// <summary>
		/// Checks all values first, so nothing is put if one of them would fail.
		/// </summary>
		public void putAll(CompositeData[] values)
		{
			if (values == null)
			{
				return;
			}
			Hashtable newKeys = new Hashtable(indexComparer);
			foreach (CompositeData value in values)
			{
				object[] key = calculateIndex(value);
				if (rows.ContainsKey(key) || newKeys.ContainsKey(key))
				{
					throw new ArgumentException("a row with this index already exists in " + tabularType.getTypeName());
				}
				newKeys.Add(key, value);
			}
			foreach (CompositeData value in values)
			{
				put(value);
			}
		}

		public void clear()
		{
			rows.Clear();
			keys.Clear();
		}

		/// <summary>
		/// Returns a copy of the keys, each an UnmodifiableList of index values.
		/// </summary>
		public ArrayList KeySet()
		{
			return new ArrayList(keys);
		}

		/// <summary>
		/// Returns a copy of the rows in key order.
		/// </summary>
		public ArrayList values()
		{
			ArrayList result = new ArrayList(keys.Count);
			foreach (object key in keys)
			{
				result.Add(rows[key]);
			}
			return result;
		}

		/// <summary>
		/// Equal when the tabular types are equal and both hold the same rows.
		/// </summary>
		public override bool Equals(object obj)
		{
			TabularData compared = obj as TabularData;
			if (compared == null || !tabularType.Equals(compared.getTabularType()) || size() != compared.size())
			{
				return false;
			}
			foreach (CompositeData value in rows.Values)
			{
				if (!compared.ContainsValue(value))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int hashCode = tabularType.GetHashCode();
			foreach (CompositeData value in rows.Values)
			{
				hashCode += value.GetHashCode();
			}
			return hashCode;
		}
	}
}
