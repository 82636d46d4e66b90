using System;
using System.Collections;

namespace com.daltenor.util.management
{
	/// <summary>
	/// Open type of composite values: a set of named items, each with its own open type. Item
	/// names are kept in AsciiComparer order.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class CompositeType : OpenType
	{
		private SortedMap nameToType = new SortedMap();

		/// <summary>
		/// The three arrays run in parallel and must have the same length; item names must be
		/// non-empty and unique, item types non-null.
		/// </summary>
		public CompositeType(string typeName, string description, string[] itemNames, string[] itemDescriptions, OpenType[] itemTypes)
			: base(typeof(CompositeData).FullName, typeName, description)
		{
			if (itemNames == null || itemDescriptions == null || itemTypes == null || itemNames.Length == 0)
			{
				throw new ArgumentException("itemNames, itemDescriptions and itemTypes must not be null or empty");
			}
			if (itemNames.Length != itemDescriptions.Length || itemNames.Length != itemTypes.Length)
			{
				throw new ArgumentException("itemNames (" + itemNames.Length + "), itemDescriptions (" + itemDescriptions.Length
					+ ") and itemTypes (" + itemTypes.Length + ") must have the same length");
			}
			for (int i = 0; i < itemNames.Length; i++)
			{
				if (itemNames[i] == null || itemNames[i].Trim().Length == 0 || itemTypes[i] == null)
				{
					throw new ArgumentException("item " + i + " has no name or no type");
				}
				string name = itemNames[i].Trim();
				if (nameToType.ContainsKey(name))
				{
					throw new ArgumentException("duplicate item name " + name);
				}
				nameToType.Add(name, itemTypes[i]);
			}
		}

		/// <summary>
		/// Item names in AsciiComparer order, read-only.
		/// </summary>
		public IList GetKeyList()
		{
			return nameToType.GetKeyList();
		}

		/// <summary>
		/// Returns a copy of the item name to OpenType map.
		/// </summary>
		public SortedMap getNameToType()
		{
			SortedMap copy = new SortedMap();
			foreach (DictionaryEntry entry in nameToType)
			{
				copy.Add(entry.Key, entry.Value);
			}
			return copy;
		}

		/// <summary>
		/// True for a CompositeData whose composite type equals this one.
		/// </summary>
		public override bool isValue(object obj)
		{
			CompositeData compositeData = obj as CompositeData;
			return compositeData != null && Equals(compositeData.getCompositeType());
		}

		/// <summary>
		/// Equal when the type name and every item name and item type are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			CompositeType compared = obj as CompositeType;
			if (compared == null || !getTypeName().Equals(compared.getTypeName()) || nameToType.Count != compared.nameToType.Count)
			{
				return false;
			}
			for (int i = 0; i < nameToType.Count; i++)
			{
				if (!nameToType.GetKey(i).Equals(compared.nameToType.GetKey(i))
					|| !nameToType.GetByIndex(i).Equals(compared.nameToType.GetByIndex(i)))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int hashCode = getTypeName().GetHashCode();
			for (int i = 0; i < nameToType.Count; i++)
			{
				hashCode += nameToType.GetKey(i).GetHashCode() + nameToType.GetByIndex(i).GetHashCode();
			}
			return hashCode;
		}
	}
}
