/*
 * Declares a table of CompositeData rows, each filed under an index that calculateIndex derives
 * from the row itself.
 */
using System;
using System.Collections;

namespace com.daltenor.util.management
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public interface TabularData
	{
		TabularType getTabularType();

		object[] calculateIndex(CompositeData value);

		int size();

		bool isEmpty();

		bool ContainsKey(object[] key);

		bool ContainsValue(CompositeData value);

		/// <summary>
		/// Lookup and removal take the index as an UnmodifiableList, while ContainsKey takes it as
		/// an object array.
		/// </summary>
		CompositeData get(UnmodifiableList key);

		void put(CompositeData value);

		CompositeData remove(UnmodifiableList key);

		void putAll(CompositeData[] values);

		void clear();

		ArrayList KeySet();

		ArrayList values();

		bool Equals(Object obj);

		int GetHashCode();
	}

}
