/*
 * Orders two strings by their UTF-16 code unit values, position by position, and when one is a
 * prefix of the other the shorter sorts first by the length difference. Any other pair, including
 * null, goes to Comparer.Default. For example, "B" sorts before "a" because 66 < 97.
 */
namespace com.daltenor.util.management {
    internal class AsciiComparer : System.Collections.IComparer {
        public int Compare(object x, object y) {
            if (x is string && y is string) {
                string x2 = (string)(x);
                string y2 = (string)(y);
                int lenx = x2.Length;
                int leny = y2.Length;
                int subLength = System.Math.Min(lenx, leny);
                char[] value1 = x2.ToCharArray();
                char[] value2 = y2.ToCharArray();
                int i1 = 0;
                while (i1 < subLength) {
                    char c1 = value1[i1];
                    char c2 = value2[i1];
                    if (c1 != c2) {
                        return (c1 - c2);
                    }
                    i1++;
                }
                return lenx - leny;
            } else {
                return System.Collections.Comparer.Default.Compare(x, y);
            }
        }
    }
}
