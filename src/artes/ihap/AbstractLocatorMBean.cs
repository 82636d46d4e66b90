/*
 * Read-only status queries: initialization and shutdown flags, cluster name, app type, app id and
 * node count.
 */
using System;

namespace com.daltenor.artes.ihap
{
    internal interface AbstractLocatorMBean
    {
        bool isInitialized();

        bool isShutdownInProgress();

        System.String getClusterName();

        System.String getAppType();

        System.String getAppId();

        int getNrOfNodes();
    }
}
