/*
 * Seven categories that mirror the descriptive fields of StatisticItemMBean, plus NONE as an
 * eighth value.
 */
using System.Runtime.InteropServices;

namespace com.daltenor.artes.imon.statistic.group
{
   [ComVisible(false)]
   public enum Category
   {
      INTERFACE,
      METHOD,
      COMPLETION,
      DIRECTION,
      REMOTEHOST,
      REMOTEPORT,
      CONTEXT,
      NONE
   }

}
