/*
 * Host metrics: host and domain name, operating system name and version, CPU count and
 * architecture, physical memory and swap figures as longs, system load, current time, and tables
 * for network interfaces and volumes.
 */
using System;
using TabularData = com.daltenor.util.management.TabularData;
namespace com.daltenor.artes.imon.jmx
{
    interface HostMBean
    {

        System.String getHostName();

        System.String getDomainName();

        System.String getOsName();

        System.String getOsVersion();

        int getNrOfCpus();

        System.String getCpuArchitecture();

        long getCommittedPhysMem();

        long getTotalPhysMem();

        long getUsedPhysMem();

        long getTotalSwapSpace();

        long getUsedSwapSpace();

        double getSystemLoad();

        DateTime getCurrentTime();

        TabularData getNetworkInterfaces();

        TabularData getVolumes();
    }
}
