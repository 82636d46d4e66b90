/*
 * Lists the three fault kinds that writeFaultReply sends with a fault reply.
 */
using System.Runtime.InteropServices;
namespace com.daltenor.artes.ihap
{
   [ComVisible(false)]
   public enum FaultCode
   {
      ProtocolException,
      NoSuchMethodException,
      ServiceException
   }
}
