/*
 * The remote contract for the monitoring service, tagged with a ServiceDescription attribute that
 * carries two strings. Every call takes a Header first. Through it, clients register and
 * unregister MXBeans by object name, send attribute deltas for several object names at once, ask
 * for a command, and release themselves.
 */
using System;
using ServiceDescription = com.daltenor.artes.ihas.ServiceDescription;
using Header = com.daltenor.artes.imon.domain.entity.Header;
using AgentMBeanInfo = com.daltenor.artes.imon.domain.entity.AgentMBeanInfo;
using AgentAttribute = com.daltenor.artes.imon.domain.entity.AgentAttribute;
using Command = com.daltenor.artes.imon.domain.entity.Command;
using SendDeltaResult = com.daltenor.artes.imon.domain.entity.SendDeltaResult;
namespace com.daltenor.artes.imon.domain
{
   [ServiceDescription("/artes", "/imon/service")]
   interface MonitorService
   {
      void releaseClient(Header header);

      void registerMXBean(Header header, System.String objectNameMXBean, AgentMBeanInfo mbeanInfo);

      void unregisterMXBean(Header header, System.String objectNameMXBean);

      SendDeltaResult[] sendDelta(Header header, System.String[] objectNameMXBean, AgentAttribute[][] attributes);

      Command getCommand(Header header);

   }
}
