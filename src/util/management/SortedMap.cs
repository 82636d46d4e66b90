/*
 * Sorted lists ordered by AsciiComparer instead of the default comparer; Map adds nothing beyond
 * SortedMap.
 */
using System.Collections;

namespace com.daltenor.util.management
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SortedMap : System.Collections.SortedList
    {
        public SortedMap() : base(new AsciiComparer())
        {
        }
    }

    internal class Map : SortedMap
    {
        public Map()
            : base()
        {
        }
    }
}
