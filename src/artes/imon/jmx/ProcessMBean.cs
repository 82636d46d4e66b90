using System;

namespace com.daltenor.artes.imon.jmx
{
    /// <summary>
    /// Read-only metrics describing the current CLR process.
    /// </summary>
    interface ProcessMBean
    {

        /// <summary>
        /// getProcessId - Returns the os-assigned process identifier
        /// This value is guaranteed to be unique on any particular host
        /// and identifies the process owning the loaded JVM instance.
        /// </summary>
        /// <returns></returns>
        long getPid();


        /// <summary>
        /// getProcessStartTime - Returns the time at which this process started
        ///
        /// </summary>
        /// <returns></returns>
        DateTime getProcessStartTime();


        /// <summary>
        /// getProcessUptimeMillis - Returns the millisecs time since this process started
        ///
        /// </summary>
        /// <returns></returns>
        long getProcessUptimeMillis();


        /// <summary>
        ///  getNrOfThreads - Returns the number of all threads of the process including
        ///  running, waiting or finally terminated processes.
        ///
        /// </summary>
        /// <returns></returns>
        int getNrOfThreads();

        /// <summary>
        /// Count of files the process currently holds open.
        /// </summary>
        long getOpenFileDescriptorCount();

        /// <summary>
        /// Get the process cpu usage in percent (0 - 100) for the last time period.
        /// </summary>
        /// <returns>The process cpu usage in percent</returns>
        double getProcessCpuUsage();


        /// <summary>
        /// getJavaName - Returns the Java name of the CLR process this node is running
        /// </summary>
        /// <returns></returns>
        System.String getCLRName();


        /// <summary>
        /// getJavaVendor - Returns the Java Virtual Machine vendor
        ///
        /// </summary>
        /// <returns></returns>
        System.String getCLRVendor();


        /// <summary>
        /// getJavaVersion - Returns the Java Virtual Machine version
        ///
        /// </summary>
        /// <returns></returns>
        System.String getCLRVersion();


        /// <summary>
        /// getProcessCommittedMem - Returns the amount of memory committed to the
        /// CLR. If the "CLR.Runtime.Versions" property is defined in the
        /// individual config file the setting of this property will be
        /// treated as the actual committed memory otherwise the commited memory
        /// will be calculated dynamically depending on the system memory.
        /// </summary>
        /// <returns></returns>
        long getCommittedMem();


        /// <summary>
        /// getArgs - Get the process arguments
        ///
        /// </summary>
        /// <returns></returns>
        System.String[] getArgs();


        /// <summary>
        /// getClasspath - Get the classpath
        ///
        /// </summary>
        /// <returns></returns>
        System.String[] getClasspath();


        /// <summary>
        /// getTimeZone - Get process timezone
        ///
        /// </summary>
        /// <returns></returns>
        System.String getTimeZone();


        /// <summary>
        /// getCountry - Get process country
        ///
        /// </summary>
        /// <returns></returns>
        System.String getCountry();


        /// <summary>
        /// getLanguage - Get process language
        ///
        /// </summary>
        /// <returns></returns>
        System.String getLanguage();

        /// <summary>
        /// getMainClass - Get process main class
        /// </summary>
        /// <returns></returns>
        System.String getMainClass();

        /// <summary>
        /// Get user id of process owner
        /// </summary>
        /// <returns></returns>
        System.String getUserId();

        /// <summary>
        /// Gets the working directory the program was started from.
        /// </summary>
        /// <returns></returns>
        System.String getWorkingDirectory();

        /// <summary>
        /// Gets the starting type. 
        /// One of {Undefined, Process, Thread}
        /// </summary>
        /// <returns>The starting type</returns>
        System.String getStartingType();

        /// <summary>
        /// Gets the environment of the process.
        /// </summary>
        /// <returns>String[]: Name1=Value1 ... NameK=ValueK</returns>
        System.String[] getEnvironment();
    }
}
