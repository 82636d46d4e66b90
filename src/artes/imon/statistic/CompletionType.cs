/*
 * Three ways a call can end: REPLY, EXCEPTION or OTHER.
 */
using System.Runtime.InteropServices;
namespace com.daltenor.artes.imon.statistic
{
   [ComVisible(false)]
   public enum CompletionType
   {
      REPLY,
      EXCEPTION,
      OTHER
   }
}
