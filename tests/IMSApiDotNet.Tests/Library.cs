using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.daltenor.artes;
using com.daltenor.artes.ihap;
using com.daltenor.artes.imon.statistic;
using com.daltenor.stubs;
using com.daltenor.util.management;
using Api = com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet;

namespace IMSApiDotNet.Tests
{
    /// <summary>
    /// What the tests of the "library" collection share.
    /// </summary>
    internal static class Library
    {
        public static int freePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Starts from what a new process has: no locator, no call statistics, no beans and
        /// settings not yet read.
        /// </summary>
        public static int init(Api api, string clusterNodes, bool agent)
        {
            LocatorFactory.locator = null;
            ArtesCallStatistic.instance = null;
            MBeanServer beans = ManagementFactory.getPlatformMBeanServer();
            foreach (ObjectInstance bean in new List<ObjectInstance>(beans.queryMBeans()))
            {
                beans.unregisterMBean(bean.getObjectName());
            }
            ArtesSettings.resetProperties();
            Api.setProperty("daltenor.appid", "tests");
            Api.setProperty("daltenor.artes.imon.agent", agent.ToString());
            Api.setProperty("daltenor.artes.clusternodes", clusterNodes);
            return api.imsapiInit();
        }

        /// <summary>
        /// Waits until the condition holds, at most ten seconds; false when it never did.
        /// </summary>
        public static bool poll(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.Now > deadline)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Leaves the library shut down and the node stopped.
        /// </summary>
        public static void shutdown(Api api, StandInNode node)
        {
            api.imsapiShutdown();
            // A failed init leaves its locator running, as it would until the process ends.
            if (LocatorFactory.locator != null)
            {
                LocatorFactory.locator.shutdown();
            }
            if (node != null)
            {
                node.Stop();
            }
        }
    }
}
