using System;
using System.Collections;

namespace com.daltenor.util.management
{
	/// <summary>
	/// Holds one value for each item of its CompositeType, kept by item name in AsciiComparer
	/// order.
	/// </summary>
	internal class CompositeDataSupport : CompositeData
	{
		private CompositeType compositeType;

		private SortedMap contents = new SortedMap();

		/// <summary>
		/// itemNames must name every item of compositeType exactly once; itemValues[i] belongs to
		/// itemNames[i] and must be null or a value of that item's type.
		/// </summary>
		public CompositeDataSupport(CompositeType compositeType, string[] itemNames, object[] itemValues)
		{
			if (compositeType == null || itemNames == null || itemValues == null)
			{
				throw new ArgumentException("compositeType, itemNames and itemValues must not be null");
			}
			if (itemNames.Length != itemValues.Length)
			{
				throw new ArgumentException("itemNames (" + itemNames.Length + ") and itemValues (" + itemValues.Length
					+ ") must have the same length");
			}
			SortedMap nameToType = compositeType.getNameToType();
			if (itemNames.Length != nameToType.Count)
			{
				throw new ArgumentException("composite type " + compositeType.getTypeName() + " has " + nameToType.Count
					+ " items, but " + itemNames.Length + " are given");
			}
			for (int i = 0; i < itemNames.Length; i++)
			{
				if (itemNames[i] == null || !nameToType.ContainsKey(itemNames[i]) || contents.ContainsKey(itemNames[i]))
				{
					throw new ArgumentException("item name " + itemNames[i] + " is unknown or given twice");
				}
				OpenType itemType = (OpenType)nameToType[itemNames[i]];
				if (itemValues[i] != null && !itemType.isValue(itemValues[i]))
				{
					throw new ArgumentException("value of item " + itemNames[i] + " is no " + itemType.getTypeName());
				}
				contents.Add(itemNames[i], itemValues[i]);
			}
			this.compositeType = compositeType;
		}

		public CompositeType getCompositeType()
		{
			return compositeType;
		}

		/// <summary>
		/// Throws ArgumentException for a key that is no item of the composite type.
		/// </summary>
		public object get(string key)
		{
			if (!ContainsKey(key))
			{
				throw new ArgumentException("no item " + key + " in composite type " + compositeType.getTypeName());
			}
			return contents[key];
		}

		public object[] getAll(string[] keys)
		{
			if (keys == null)
			{
				return new object[0];
			}
			object[] result = new object[keys.Length];
			for (int i = 0; i < keys.Length; i++)
			{
				result[i] = get(keys[i]);
			}
			return result;
		}

		public bool ContainsKey(string key)
		{
			return key != null && contents.ContainsKey(key);
		}

		public bool ContainsValue(object value)
		{
			return contents.ContainsValue(value);
		}

		/// <summary>
		/// Returns a copy of the item name to value map.
		/// </summary>
		public SortedMap values()
		{
			SortedMap copy = new SortedMap();
			foreach (DictionaryEntry entry in contents)
			{
				copy.Add(entry.Key, entry.Value);
			}
			return copy;
		}

		/// <summary>
		/// Equal when the composite types are equal and every item value is equal; arrays are
		/// compared element by element.
		/// </summary>
		public override bool Equals(object obj)
		{
			CompositeData compared = obj as CompositeData;
			if (compared == null || !compositeType.Equals(compared.getCompositeType()))
			{
				return false;
			}
			foreach (DictionaryEntry entry in contents)
			{
				if (!valueEquals(entry.Value, compared.get((string)entry.Key)))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int hashCode = compositeType.GetHashCode();
			foreach (DictionaryEntry entry in contents)
			{
				hashCode += valueHashCode(entry.Value);
			}
			return hashCode;
		}

		private static bool valueEquals(object value1, object value2)
		{
			if (value1 == null || value2 == null)
			{
				return value1 == value2;
			}
			Array array1 = value1 as Array;
			Array array2 = value2 as Array;
			if (array1 == null || array2 == null)
			{
				return value1.Equals(value2);
			}
			if (array1.Length != array2.Length)
			{
				return false;
			}
			IEnumerator enumerator2 = array2.GetEnumerator();
			foreach (object element1 in array1)
			{
				enumerator2.MoveNext();
				if (!valueEquals(element1, enumerator2.Current))
				{
					return false;
				}
			}
			return true;
		}

		private static int valueHashCode(object value)
		{
			if (value == null)
			{
				return 0;
			}
			Array array = value as Array;
			if (array == null)
			{
				return value.GetHashCode();
			}
			int hashCode = 1;
			foreach (object element in array)
			{
				hashCode = 31 * hashCode + valueHashCode(element);
			}
			return hashCode;
		}
	}
}
