using System.Collections;

namespace com.daltenor.util.management
{
	/// <summary>
	/// tree map implementation
	/// </summary>
	internal class TreeMap : SortedList
	{
		/// <summary>
		/// Ascii comparator
		/// </summary>
		public TreeMap() : base(new AsciiComparer())
		{
		}
	}

}
