using System.Collections.Specialized;
namespace com.daltenor.util
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class SystemProperties
	{
		/// <summary>
		/// One process-wide store shared by every caller. The default NameValueCollection compares
		/// keys without regard to case, so "Host" and "host" are the same entry.
		/// </summary>
		private static NameValueCollection properties = new NameValueCollection();

		/// <summary>
		/// Sets the given property name and the given value.
		/// </summary>
		/// <param name="key">The name of the property.</param>
		/// <param name="value">the value of the property.</param>
		public static void setProperty(string key, string value)
		{
			// Set replaces any earlier value for the key instead of adding a second one.
			SystemProperties.properties.Set(key,value);
		}

		/// <summary>
		/// returns the value of the property with the given name
		/// </summary>
		/// <param name="key">the name of the property.</param>
		/// <returns>the value of the property.</returns>
		public static string getProperty(string key)
		{
			// Returns null when the key was never set or was cleared.
			return SystemProperties.properties.Get(key);
		}

		/// <summary>
		/// Removes the given property.
		/// </summary>
		/// <param name="key">the name of the property.</param>
		public static void clearProperty(string key)
		{
			SystemProperties.properties.Remove(key);
		}
	}
}
