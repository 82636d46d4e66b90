using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Net.NetworkInformation;

using com.daltenor.util;
using com.daltenor.util.management;

namespace com.daltenor.artes.imon.jmx
{
    /// <summary>
    /// This class represents a management-bean of a host using the platform dependent system properties and values to detect the requested data.
    /// </summary>
    /// <seealso>com.daltenor.util.management.MBean</seealso>
    internal class Host : HostMBean
    {
        /// <summary>
        /// Name under which registerAsMXBean registers and unregister removes the bean; both must
        /// use the same string.
        /// </summary>
        public static string objectName = "com.daltenor.management:type=Host";

        private String domainName = "unknown";
        private String hostName = "unknown";
        private int nrOfCpus = -1;
        private String cpuArchitecture = "unknown";
        private long totalPhysMem = -1;
        private TabularData networkInterfaces = null;
        
        /// <summary>
        /// Creates a new instance and detects all values.
        /// </summary>
        private Host()
        {
            // These values are detected once per instance and returned as snapshots. Used memory,
            // swap and volumes are queried again on every call. Each detector returns its own
            // fallback, so the field defaults above are always overwritten.
            domainName = detectDomainName();
            hostName = detectHostName();
            nrOfCpus = detectNrOfCpus();
            cpuArchitecture = detectCpuArchitecture();
            totalPhysMem = detectTotalPhysMem();
            networkInterfaces = detectNetworkInterfaces();
        }

        /// <summary>
        /// Registers this host at the platform MBean-server.
        /// </summary>
        /// <exception cref="JMException">if the registration could not be performed.</exception>
        public static void registerAsMXBean()
        {
            // Every call builds a new instance and runs all detection again before registering.
            Host host = new Host();
            MBeanServer mBeanServer = ManagementFactory.getPlatformMBeanServer();
            mBeanServer.registerMBean(objectName, host);
        }

        /// <summary>
        /// Unregisters this host at the platform MBean-server.
        /// </summary>
        public void unregister()
        {
            MBeanServer mBeanServer = ManagementFactory.getPlatformMBeanServer();
            mBeanServer.unregisterMBean(objectName);
        }
       
        #region HostMBean interface implementations
        /// <summary>
        /// Returns the host-name of this host.
        /// </summary>
        /// <returns>this host's host-name</returns> 
        public String getHostName()
        {
            return hostName;
        }

        /// <summary>
        /// Returns the domain-name of this host.
        /// </summary>
        /// <returns>this host's domain-name</returns>
        public String getDomainName()
        {
            return domainName;
        }

        /// <summary>
        /// Returns the OS name of this host.
        /// </summary>
        /// <returns>this host's OS name</returns>
        public String getOsName()
        {
            String osName = null;
            OperatingSystem environment = Environment.OSVersion;
            // Maps the platform and version to a display name. For Win32NT, major 5 minor 0 gives
            // "Windows 2000", any other major-5 minor gives "Windows XP", and majors above 5 (for
            // example 6.1) give plain "Windows".
            switch (environment.Platform)
            {
                case PlatformID.Win32NT:
                    switch (environment.Version.Major)
                    {
                        case 3:
                            osName = "Windows NT 3.51";
                            break;
                        case 4:
                            osName = "Windows NT 4.0";
                            break;
                        case 5:
                            if (environment.Version.Minor == 0)
                                osName = "Windows 2000";
                            else
                                osName = "Windows XP";
                            break;
                        default:
                            osName = "Windows";
                            break;
                    }
                    break;
                case PlatformID.Win32Windows:
                    // Win32Windows is told apart only by the minor version. A minor other than 0,
                    // 10 or 90 leaves osName null, so this method can return null.
                    switch (environment.Version.Minor)
                    {
                        case 0:
                            osName = "Windows 95";
                            break;
                        case 10:
                            if(environment.Version.Revision.ToString()=="2222A")
                                osName = "Windows 98 Second Edition";
                            else osName = "Windows 98";
                            break;
                        case 90:
                            osName = "Windows Me";
                            break;
                    }
                    break;
                case PlatformID.WinCE:
                    osName = "WindowsCE";
                    break;
                default:
                    // Other platforms report the enum name, for example "Unix".
                    osName = environment.Platform.ToString();
                    break;
            }
            return osName;
        }

        /// <summary>
        /// Returns the OS version of this host.
        /// </summary>
        /// <returns>this host's OS version</returns>
        public String getOsVersion()
        {
            // Only major and minor are reported, for example "6.1"; build and revision are
            // dropped.
            return System.Environment.OSVersion.Version.Major + "." + System.Environment.OSVersion.Version.Minor;
        }

        /// <summary>
        /// Returns the number of CPUs of this host.
        /// </summary>
        /// <returns>this host's number of CPUs</returns>
        public int getNrOfCpus()
        {
            return nrOfCpus;
        }

        /// <summary>
        /// Returns the CPU architecture of this host.
        /// </summary>
        /// <returns>this host's CPU architecture</returns>
        public String getCpuArchitecture()
        {
            return cpuArchitecture;
        }

        /// <summary>
        /// Returns the amount of committed physical memory in bytes.
        /// </summary>
        /// <returns>this host's committed (used) physical memory size or -1 if is not available. </returns>
        public long getCommittedPhysMem()
        {
            return -1;
        }

        /// <summary>
        /// Returns the total amount of physical memory in bytes.
        /// </summary>
        /// <returns>this host's total physical memory size or -1 if is not available. </returns>
        public long getTotalPhysMem()
        {
            return totalPhysMem;
        }

        /// <summary>
        /// Returns the amount of used physical memory in bytes.
        /// </summary>
        /// <returns>this host's size of used physical memory or -1 if is not available. </returns>
        public long getUsedPhysMem()
        {
            long usedPhysMem = -1;
            try
            {
                String freePhysicalMem = ManagementReflectionHelper.getManagementQueryValue("SELECT * FROM CIM_OperatingSystem", "FreePhysicalMemory");
                // FreePhysicalMemory is reported in kilobytes. For example, a total of 8589934592
                // bytes and 4194304 KB free gives 8589934592 - 4294967296 = 4294967296 used.
                usedPhysMem = getTotalPhysMem() - long.Parse(freePhysicalMem) * 1024;
            }
            catch (Exception) { } //ignore and just return -1
            return usedPhysMem;
        }

        /// <summary>
        /// Returns the total amount of swap space in bytes.
        /// </summary>
        /// <returns>this host's total swap space size or -1 if is not available. </returns>
        public long getTotalSwapSpace()
        {
            long totalSwapSpace = -1;
            try
            {
                String allocatedBaseSize = ManagementReflectionHelper.getManagementQueryValue("SELECT * FROM Win32_PageFileUsage", "AllocatedBaseSize");
                // AllocatedBaseSize is reported in megabytes: 2048 gives 2048 * 1024 * 1024 =
                // 2147483648 bytes. A missing or unparsable value leaves -1.
                totalSwapSpace = long.Parse(allocatedBaseSize) * 1024*1024;
            }
            catch (Exception) { } //ignore and just return -1
            return totalSwapSpace;
        }

        /// <summary>
        /// Returns the amount of used swap space in bytes.
        /// </summary>
        /// <returns>this host's size of used swap space or -1 if is not available. </returns>
        public long getUsedSwapSpace()
        {
            long usedSwapSpace = -1;
            try
            {
                String currentUsage = ManagementReflectionHelper.getManagementQueryValue("SELECT * FROM Win32_PageFileUsage", "CurrentUsage");
                // CurrentUsage is also in megabytes, so the same factor of 1024 * 1024 applies.
                usedSwapSpace = long.Parse(currentUsage) * 1024*1024;
            }
            catch (Exception) { } //ignore and just return -1
            return usedSwapSpace;
        }

        /// <summary>
        /// Returns the CPU's load of this host in percent.
        /// </summary>
        /// <returns>CPU's load or -1 if is not available.</returns>
        public double getSystemLoad()
        {
            return -1;
        }

        /// <summary>
        /// Returns the current time this host is set to.
        /// </summary>
        /// <returns>this host's time</returns>
        public DateTime getCurrentTime()
        {
            // Local time, not UTC.
            return DateTime.Now;
        }

        /// <summary>
        /// Returns all network interfaces with at least one IPv4 address.
        /// </summary>
        /// <returns>all network interfaces.</returns>
        public TabularData getNetworkInterfaces()
        {
            return networkInterfaces;
        }

        /// <summary>
        /// Returns all volumes of this host.
        /// </summary>
        /// <returns>TabularData containing all volumes.</returns>
        public TabularData getVolumes()
        {
            TabularData volumes = null;

            String[] itemNames = { "volumeName", "totalSpace", "usedSpace" };
            CompositeType volumeType = new CompositeType("volume", "the spaces of the volume", itemNames, new String[] { "name of the volume", "total space of the volume in bytes", "used space of the volume in bytes" }, new OpenType[] { SimpleType.STRING, SimpleType.LONG, SimpleType.LONG });
            // The row index uses all three items, so a row is identified by its name, total and
            // used values together.
            TabularType volumeTable = new TabularType("volumeType", "volume information", volumeType, itemNames);
            volumes = new TabularDataSupport(volumeTable);

            String volumeName;
            String totalSpace;
            String usedSpace;
            // The query results are read through reflection, using the indexer property "Item"
            // with a property name.
            IEnumerator e = ManagementReflectionHelper.getManagementQuery("SELECT * FROM Win32_LogicalDisk");
            while(e.MoveNext())
            {
                Object item = e.Current;
                Type type = item.GetType();
                PropertyInfo itemPropInfo = type.GetProperty("Item");
                int driveType = int.Parse(itemPropInfo.GetValue(item, new object[] { "DriveType" }).ToString());
                volumeName = itemPropInfo.GetValue(item, new object[] { "Name" }).ToString();
                // DriveType 3 is a local fixed disk in Win32_LogicalDisk. Removable, network and
                // optical drives are skipped.
                if (driveType == 3)
                {
                    // Parse errors are not caught in this method, so one unreadable fixed disk
                    // makes the whole call throw, unlike the other getters.
                    long totalSize = long.Parse(itemPropInfo.GetValue(item, new object[] { "Size" }).ToString());
                    long totalFreeSpace = long.Parse(itemPropInfo.GetValue(item, new object[] { "FreeSpace" }).ToString());

                    // Used space is Size minus FreeSpace: 100000000000 - 40000000000 = 60000000000
                    // bytes.
                    object[] itemValues = { volumeName, totalSize, totalSize - totalFreeSpace };
                    CompositeData vol = new CompositeDataSupport(volumeType, itemNames, itemValues);
                    volumes.put(vol);
                }
            }
            return volumes;
        }

        #endregion

        /// <summary>
        /// Detects the domain-name of this host.
        /// </summary>
        /// <returns>detected domain-name</returns>
        public static String detectDomainName()
        {
            String domainName = "unknown";
            try
            {
                // IPGlobalProperties is resolved by reflection from the assembly named System. Any
                // failure along this chain leaves "unknown".
                Assembly assembly = ManagementReflectionHelper.getAssemblyWithPartialName("System");
                Type ipGProps = Type.GetType("System.Net.NetworkInformation.IPGlobalProperties," + assembly.FullName);
                MethodInfo getIPGlobalProperties = ipGProps.GetMethod("GetIPGlobalProperties");
                Object iPGlobalProperties = getIPGlobalProperties.Invoke(null, new object[] { });
                PropertyInfo domainNamePropInfo = ipGProps.GetProperty("DomainName");
                domainName = (System.String)domainNamePropInfo.GetValue(iPGlobalProperties, new object[] { });
            }
            catch (Exception) { } //ignore and just return "unknown"
            return domainName;
        }

        /// <summary>
        /// Detects the host-name of this host.
        /// </summary>
        /// <returns>detected host-name</returns>
        public static String detectHostName()
        {
            String hostName = "unknown";
            try
            {
                hostName = System.Net.Dns.GetHostName();
            }
            catch (Exception) { } //ignore and just return  "unknown"
            return hostName;
        }

        /// <summary>
        /// Detects the number of CPUs of this host.
        /// </summary>
        /// <returns>detected number of CPUs or -1 if not available.</returns>
        private int detectNrOfCpus()
        {
            int nrOfCpus = -1;
            try
            {
                // ProcessorCount is read by reflection and counts logical processors. If it cannot
                // be read, -1 is kept.
                PropertyInfo processorCountPropInfo = typeof(System.Environment).GetProperty("ProcessorCount");
                nrOfCpus = (int)processorCountPropInfo.GetValue(null, null);
            }
            catch (Exception)
            { } //ignore and just return the default int value
            return nrOfCpus;
        }

        /// <summary>
        /// Detects the CPU architecture of this host.
        /// </summary>
        /// <returns>detected CPU architecture</returns>
        public String detectCpuArchitecture()
        {
            // Unlike the other detectors, a failure here returns null, not "unknown". An unlisted
            // architecture code gives "unknown".
            String detectedCpuArchitecture = null;
            try
            {
                String architecturValue = ManagementReflectionHelper.getManagementQueryValue("SELECT * FROM Win32_Processor", "Architecture");
                switch (int.Parse(architecturValue))
                {
                    case 0: detectedCpuArchitecture = "x86";
                        break;
                    case 1: detectedCpuArchitecture = "MIPS";
                        break;
                    case 2: detectedCpuArchitecture = "Alpha";
                        break;
                    case 3: detectedCpuArchitecture = "PowerPC";
                        break;
                    case 6: detectedCpuArchitecture = "Intel Itanium Processor Family (IPF)";
                        break;
                    case 9: detectedCpuArchitecture = "x64";
                        break;
                    default: detectedCpuArchitecture = "unknown";
                        break;
                }
            }
            catch (Exception){} //ignore and just return null
            return detectedCpuArchitecture;
        }

        /// <summary>
        /// Detects the total amount of physical memory in bytes.
        /// </summary>
        /// <returns>detected amount of physical memory in bytes or -1 if is not available. </returns>
        private long detectTotalPhysMem()
        {
            long totalMemoryInBytes = -1;
            try
            {
                String totalVisibleMemorySize = ManagementReflectionHelper.getManagementQueryValue("SELECT * FROM CIM_OperatingSystem", "TotalVisibleMemorySize");
                // TotalVisibleMemorySize is in kilobytes: 8388608 KB * 1024 = 8589934592 bytes.
                // getUsedPhysMem subtracts from this value.
                totalMemoryInBytes = long.Parse(totalVisibleMemorySize) * 1024;
            }
            catch (Exception) { } //ignore and just return -1
            return totalMemoryInBytes;
        }

        /// <summary>
        /// Detects all network interfaces with at least one IPv4 addresse.
        /// </summary>
        /// <returns>detected all network interfaces</returns>
        private TabularData detectNetworkInterfaces()
        {
            TabularData interfaces = null;

            String[] itemNames = { "IPAddress", "Interface", "MACAddress", "Networkmask" };
            CompositeType interfaceType = new CompositeType("interfaces", "network interface information", itemNames, new String[] { "IP address of the interface", "name of the interface", "MAC address of the interface","Network mask" }, new OpenType[] { SimpleType.STRING, SimpleType.STRING, SimpleType.STRING, SimpleType.STRING });
            // The index covers all four items, so each address and interface pair forms its own
            // row.
            TabularType interfacesTable = new TabularType("interfaceType", "network interface information", interfaceType, itemNames);
            interfaces = new TabularDataSupport(interfacesTable);

            try
            {
                Assembly assembly = ManagementReflectionHelper.getAssemblyWithPartialName("System");
                Type networkInterface = Type.GetType("System.Net.NetworkInformation.NetworkInterface, " + assembly.FullName);

                Array networkInterfaces = (Array)networkInterface.GetMethod("GetAllNetworkInterfaces").Invoke(null, new object[] { });
                IEnumerator niEnum = networkInterfaces.GetEnumerator();
                while (niEnum.MoveNext())
                {
                    Object item = niEnum.Current;
                    String name = networkInterface.GetProperty("Name").GetValue(item, new object[] { }).ToString();
                    Object iPProperties = networkInterface.GetMethod("GetIPProperties").Invoke(item, new object[] { });
                    Object unicastAddresses = iPProperties.GetType().GetProperty("UnicastAddresses").GetValue(iPProperties, new object[] { });
                    Object physicalAddress = networkInterface.GetMethod("GetPhysicalAddress").Invoke(item, new object[] { });
                    // The MAC is written as lowercase two-digit hex bytes joined by colons, for
                    // example bytes 0x00, 0x1A, 0x2B give "00:1a:2b". An interface without a
                    // physical address gives an empty string.
                    StringBuilder mac = new StringBuilder();
                    byte[] bytes = (byte[])physicalAddress.GetType().GetMethod("GetAddressBytes").Invoke(physicalAddress, new object[] { });
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        if (i > 0)
                            mac.Append(":");
                        mac.Append(String.Format("{0:x2}", bytes[i]));
                    }
                    
                    int count = (int)unicastAddresses.GetType().GetProperty("Count").GetValue(unicastAddresses, new object[] { });

                    // Each unicast address of the interface becomes its own row, repeating the
                    // interface name and MAC.
                    for (int i = 0; i < count; i++)
                    {
                        Object uniCastIPInfo = unicastAddresses.GetType().GetProperty("Item").GetValue(unicastAddresses, new object[] { i });
                        String address = uniCastIPInfo.GetType().GetProperty("Address").GetValue(uniCastIPInfo, new object[] { }).ToString();
                        Object ipv4Mask = uniCastIPInfo.GetType().GetProperty("IPv4Mask").GetValue(uniCastIPInfo, new object[] { });//may not be available on every OS

                        // A null IPv4Mask is stored as an empty string, because every item of the
                        // row needs a string value.
                        Object[] itemValues = { address, name, mac.ToString(), ipv4Mask == null ? "" : ipv4Mask.ToString() };
                        CompositeData interfaceRow = new CompositeDataSupport(interfaceType, itemNames, itemValues);
                        interfaces.put(interfaceRow);
                    }
                }
            }
            catch (Exception) { } //ignore and return the interfaces detected so far
            return interfaces;
        }
    }
}
