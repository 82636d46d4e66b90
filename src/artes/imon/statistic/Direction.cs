/*
 * Two values, IN and OUT, for the direction of a call.
 */
using System.Runtime.InteropServices;

namespace com.daltenor.artes.imon.statistic
{
   [ComVisible(false)]
   public enum Direction
   {
      IN,
      OUT
   }
}
