/*
 * One statistics entry, identified by a string key. It holds the context, interface, method,
 * completion, direction, remote host and remote port. It also holds the call count and the total,
 * minimum, maximum and average durations.
 */
using System;
namespace com.daltenor.artes.imon.statistic
{
   interface StatisticItemMBean
   {

      String getKey();

      String getContext();

      String getInterface();

      String getMethod();

      String getCompletion();

      String getDirection();

      String getRemoteHost();

      int getRemotePort();

      long getNrOfCalls();

      long getTotalDuration();

      long getMinDuration();

      long getMaxDuration();

      double getAvgDuration();

   }
}
