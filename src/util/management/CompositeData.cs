/*
 * Declares a keyed record described by a CompositeType, whose values are read by one string key or
 * by an array of keys.
 */
namespace com.daltenor.util.management
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface CompositeData
	{

		CompositeType getCompositeType();

		object get(string key);

		object[] getAll(string[] keys);

		bool ContainsKey(string key);

		bool ContainsValue(object value);

		SortedMap values();

		bool Equals(object obj);

		int GetHashCode();
	}

}
