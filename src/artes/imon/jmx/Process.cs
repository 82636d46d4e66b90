/*
 * Exposes facts about the running process as a management bean, registered under a fixed object
 * name by registerAsMXBean, the only code that can create one. Start time, arguments, module
 * names, environment, working directory, main module, user and culture are captured once in the
 * constructor. Uptime, thread count, CPU use, memory and handle count are read on each call. Most
 * system reads go through reflection, and failures are swallowed so the getter returns -1 or null.
 * CPU use is computed from a time-ordered list of (uptime, CPU time) samples that
 * getProcessCpuUsage extends and trims.
 */
using System;
using System.Collections;

using com.daltenor.util.management;

namespace com.daltenor.artes.imon.jmx
{
    /// <summary>
    /// Management bean that exposes runtime information about the current process.
    /// </summary>
    internal class Process : com.daltenor.artes.imon.jmx.ProcessMBean
    {
        /// <summary>
        /// Shared by registration and unregistration, so both address the same bean.
        /// </summary>
        private static string objectName = "com.daltenor.management:type=Process";
        /// <summary>
        /// MinValue marks an undetected start time, and uptime then reports -1.
        /// </summary>
        private DateTime processStartTime = DateTime.MinValue;
        private string[] startArgs = null;
        private string[] classpath = null;
        private string[] environment = null;
        private string workingDirectory = null;
        private string mainClass = null;
        private string userId = null;
        private string country = null;
        private string language = null;

        /// <summary>
        /// Keys and values are the same UsageMeasure, ordered by uptime alone. Two samples with
        /// equal uptime count as the same key.
        /// </summary>
        private SortedList usageMeasures = null;
        /// <summary>
        /// Returned again whenever no sample is old enough to measure against.
        /// </summary>
        private double lastProcessUsage = 0;

        private class UsageMeasure
        {
            private long uptime = 0;
            private double cpuTime = 0;

            public UsageMeasure(long uptime, double cpuTime)
            {
                this.uptime = uptime;
                this.cpuTime = cpuTime;
            }

            public long getUptime()
            {
                return uptime;
            }

            public double getCpuTime()
            {
                return cpuTime;
            }
        }

        private class MeasureComparator : IComparer
        {
            /// <summary>
            /// Compares only uptime; CPU time plays no part in ordering or key equality.
            /// </summary>
            public int Compare(object x, object y)
            {
                int retVal = 0;
                UsageMeasure xm = (UsageMeasure)x;
                UsageMeasure ym = (UsageMeasure)y;

                if (xm.getUptime() < ym.getUptime())
                    retVal = -1;
                else if (xm.getUptime() > ym.getUptime())
                    retVal = 1;

                return retVal;
            }
        }


        private Process()
        {
            // Seeds the list with one sample, so an early getProcessCpuUsage call has a baseline
            // to measure against.
            this.usageMeasures = new SortedList(new MeasureComparator());
            UsageMeasure initialMeasure = getUsageMeasure();
            this.usageMeasures.Add(initialMeasure, initialMeasure);

            this.processStartTime = detectProcessStartTime();
            this.startArgs = detectArgs();
            this.classpath = detectClasspath();
            this.environment = detectEnvironment();
            this.workingDirectory = detectWorkingDirectory();
            this.mainClass = detectMainClass();
            this.userId = detectUserId();
            // Splits a culture name at its first dash. "en-US" gives language "en" and country
            // "US". "zh-Hans-CN" gives "zh" and "Hans-CN". A name without a dash, including the
            // empty invariant name, leaves both null.
            string cname = detectCultureName();
            if (cname != null)
            {
                int i = cname.IndexOf('-');
                if (i >= 0 && i < cname.Length) {
                    this.country = cname.Substring(i + 1);
                    if (i > 0) {
                        this.language = cname.Substring(0, i);
                    }
                }
            }
        }

        public static void registerAsMXBean()
        {
            Process bean = new Process();
            MBeanServer mxBeanServer = ManagementFactory.getPlatformMBeanServer();
            mxBeanServer.registerMBean(Process.objectName, bean);
        }

        public void unregister()
        {
            MBeanServer mxBeanServer = ManagementFactory.getPlatformMBeanServer();
            mxBeanServer.unregisterMBean(Process.objectName);
        }

        private System.Diagnostics.Process GetCurrentProcess()
        {
            return System.Diagnostics.Process.GetCurrentProcess();
        }

        public long getPid()
        {
            return GetCurrentProcess().Id;
        }

        public DateTime getProcessStartTime()
        {
            return this.processStartTime;
        }

        /// <summary>
        /// Ticks are 100 ns, so dividing by 10000 gives milliseconds: 5,000,000 ticks since start
        /// gives 500.
        /// </summary>
        public long getProcessUptimeMillis()
        {
            long ct = DateTime.Now.Ticks; // current time in .NET since 01/01/01 12:00 am in 100-nanosecond intervals
            long time = -1L;
            if (this.processStartTime != DateTime.MinValue)
            {
                time = (ct - this.processStartTime.Ticks) / 10000;
            }

            return time;
        }

        /// <summary>
        /// Returns -1 if the reflective read fails.
        /// </summary>
        public int getNrOfThreads()
        {
            int count = -1;
            try
            {
                // Reflection equivalent for:
                // return GetCurrentProcess().Threads.Count;

                object coll = typeof(System.Diagnostics.Process).GetProperty("Threads").GetValue(GetCurrentProcess(), new object[] { });
                count = (int)coll.GetType().GetProperty("Count").GetValue(coll, new object[] { });
            }
            catch (System.Exception)
            {
            }

            return count;
        }

        /// <summary>
        /// Measures against the newest stored sample that is more than 2000 ms older than now.
        /// Usage is CPU milliseconds used × 100 / (elapsed milliseconds × processor count), capped
        /// at 99. With no such sample, the last computed value is returned. The call itself adds a
        /// sample, so repeated polling keeps the window filled.
        /// </summary>
        public double getProcessCpuUsage()
        {
            double usage = -1;
            try
            {
                UsageMeasure current = getUsageMeasure();
                UsageMeasure previous = null;
                for (int i = usageMeasures.Count-1; i >= 0; --i)
                {
                    UsageMeasure key = (UsageMeasure)usageMeasures.GetKey(i);
                    if (key.getUptime() < (current.getUptime() - 2000))
                    {
                        previous = key;
                        break;
                    }
                }
                if(previous!=null)
                {
                    double cpuProc = current.getCpuTime() - previous.getCpuTime();
                    long uptime = current.getUptime() - previous.getUptime();
                    // Reflection equivalent for: System.Environment.ProcessorCount
                    int nrOfProcs = (int)typeof(Environment).GetProperty("ProcessorCount").GetValue(null, null);
                    // Example: 3000 ms of CPU over 2500 ms on 2 processors gives 300000 / 5000 =
                    // 60. The elapsed time is over 2000 ms here, so the divisor is never zero.
                    lastProcessUsage = Math.Min(99, cpuProc * 100 / (uptime * nrOfProcs));
                    bool delete = false;
                    // Scanning from newest to oldest, the first sample more than 4000 ms older
                    // than now and every older one are removed, keeping the list short.
                    for (int i = usageMeasures.Count-1; i >= 0; --i)
                    {
                        UsageMeasure key = (UsageMeasure)usageMeasures.GetKey(i);
                        if (!delete)
                        {
                            delete = key.getUptime() < (current.getUptime() - 4000);
                        }
                        if (delete)
                        {
                            usageMeasures.RemoveAt(i);
                        }
                    }
                } else if (usageMeasures.Count==0)
                {
                    lastProcessUsage = 0;
                }


                // Skipped when a sample with the same uptime is already stored, since the
                // comparator treats the two as one key.
                if (!usageMeasures.ContainsKey(current)) usageMeasures.Add(current, current);
                usage = lastProcessUsage;
            }
            catch (System.Exception)
            {
            }
            // Stays -1 only when an exception was swallowed.
            return usage;
        }

        public string getCLRName()
        {
            return "Microsoft .NET Framework";
        }

        public string getCLRVendor()
        {
            return "Microsoft Corporation";
        }

        public string getCLRVersion()
        {
            return Environment.Version.ToString();
        }

        /// <summary>
        /// Reports the working set in bytes, or -1 if the read fails.
        /// </summary>
        public long getCommittedMem()
        {
            long mem = -1;
            try {
                // Reflection equivalent for: mem = GetCurrentProcess().WorkingSet64;
                mem = (long)typeof(System.Diagnostics.Process).GetProperty("WorkingSet64").GetValue(GetCurrentProcess(), new object[] { }); 
            }
            catch (System.Exception)
            {
            }
            return mem;
        }

        public string[] getArgs()
        {
            return this.startArgs;
        }

        public string[] getClasspath()
        {
            return this.classpath;
        }

        /// <summary>
        /// Gives the standard-time name whether or not daylight saving is in effect.
        /// </summary>
        public string getTimeZone()
        {
            return TimeZone.CurrentTimeZone.StandardName;
        }

        public string getCountry()
        {
            return this.country;
        }

        public string getLanguage()
        {
            return this.language;
        }

        public string getMainClass()
        {
            return this.mainClass;
        }

        public string getUserId()
        {
            return this.userId;
        }

        public string getWorkingDirectory()
        {
            return this.workingDirectory;
        }

        public string getStartingType()
        {
            return ".NET Application";
        }

        /// <summary>
        /// Queries Win32_Process through WMI for this pid's HandleCount. A failed query or an
        /// unparsable or null value ends in -1.
        /// </summary>
        public long getOpenFileDescriptorCount()
        {
            long handleCount = -1;
            try
            {
                string strCount = ManagementReflectionHelper.getManagementQueryValue("SELECT * FROM Win32_Process WHERE ProcessId = " + getPid(), "HandleCount");
                handleCount = Int64.Parse(strCount);
            }
            catch (System.Exception)
            {
            }
            return handleCount;
        }

        public string[] getEnvironment()
        {
            return this.environment;
        }

        /// <summary>
        /// Uptime comes from getProcessUptimeMillis, so it is -1 while the start time is unknown;
        /// CPU time is -1 if its read fails.
        /// </summary>
        private UsageMeasure getUsageMeasure()
        {
            // Reflection equivalent for:
            // long cpu = GetCurrentProcess().TotalProcessorTime.TotalMilliseconds;
            long uptime = getProcessUptimeMillis();
            double cpu = -1;
            try
            {
                object ts = typeof(System.Diagnostics.Process).GetProperty("TotalProcessorTime").GetValue(GetCurrentProcess(), new object[] { });
                cpu = (double)(ts.GetType().GetProperty("TotalMilliseconds").GetValue(ts, new object[] { }));
            }
            catch(Exception)
            {
            }

            return new UsageMeasure(uptime, cpu);
        }

        // Some native implementations for shared properties from this interface

        public static DateTime detectProcessStartTime()
        {
            DateTime date = DateTime.MinValue;
            try
            {
                date = (DateTime)typeof(System.Diagnostics.Process).GetProperty("StartTime").GetValue(System.Diagnostics.Process.GetCurrentProcess(), new object[] { });
            }
            catch (Exception)
            {
            }
            return date;
        }

        private string[] detectArgs()
        {
            string[] args = null;
            try
            {
                args = (string[])typeof(System.Environment).GetMethod("GetCommandLineArgs").Invoke(null, new object[] { });
            }
            catch (Exception)
            {
            }
            return args;
        }

        /// <summary>
        /// Collects the module names of the loaded process modules, sizing the array from the
        /// collection's Count. Returns null on any failure.
        /// </summary>
        private string[] detectClasspath()
        {
            string[] classpath = null;
            try
            {
                object collection = typeof(System.Diagnostics.Process).GetProperty("Modules").GetValue(GetCurrentProcess(), new object[] { });
                int count = (int)collection.GetType().GetProperty("Count").GetValue(collection, new object[] { });
                IEnumerator enumerator = (IEnumerator)collection.GetType().GetMethod("GetEnumerator").Invoke(collection, new object[] { });
                classpath = new string[count];
                int i = 0;
                while (enumerator.MoveNext())
                {
                    object processModule = enumerator.Current;
                    classpath[i] = (string)processModule.GetType().GetProperty("ModuleName").GetValue(processModule, new object[] { });
                    ++i;
                }
            }
            catch (Exception)
            {
            }
            return classpath;
        }

        /// <summary>
        /// Builds one "NAME=value" string per variable, in the dictionary's enumeration order.
        /// </summary>
        private string[] detectEnvironment()
        {
            string[] env = null;
            try
            {
                IDictionary envDict = (IDictionary)typeof(System.Environment).GetMethod("GetEnvironmentVariables", new Type[] { }).Invoke(null, new object[] { });
                env = new string[envDict.Count];
                int i = 0;
                foreach (DictionaryEntry de in envDict)
                {
                    env[i] = de.Key + "=" + de.Value;
                    ++i;
                }
            }
            catch (Exception)
            {
            }
            return env;
        }

        private string detectWorkingDirectory()
        {
            string dir = null;
            try 
            {
                dir = (string)typeof(System.Environment).GetProperty("CurrentDirectory").GetValue(null, new object[] { });
            } catch(Exception)
            {
                // The fallback resolves the relative name "tmpFile" to a full path and takes its
                // directory; FileInfo does not create the file.
                dir = new System.IO.FileInfo("tmpFile").Directory.FullName;
            }
            return dir;
        }

        /// <summary>
        /// Gives the main module's file name, or null on failure.
        /// </summary>
        public static string detectMainClass()
        {
            string mainClass = null;
            try
            {
                // Reflection equivalent for: GetCurrentProcess().MainModule.ModuleName;
                object processModule = typeof(System.Diagnostics.Process).GetProperty("MainModule").GetValue(System.Diagnostics.Process.GetCurrentProcess(), new object[] { });
                mainClass = (string)processModule.GetType().GetProperty("ModuleName").GetValue(processModule, new object[] { });
            }
            catch (Exception)
            {
            }
            return mainClass;
        }

        public string detectUserId()
        {
            string userName = null;
            try
            {
                userName = (string) typeof(System.Environment).GetProperty("UserName").GetValue(null, new object[] { });
            }
            catch (Exception)
            {
            }
            return userName;
        }

        /// <summary>
        /// Returns the current thread culture name, such as "en-US", which the constructor splits
        /// into language and country.
        /// </summary>
        public string detectCultureName()
        {
            string cname = null;
            try
            {
                object c = typeof(System.Threading.Thread).GetProperty("CurrentCulture").GetValue(System.Threading.Thread.CurrentThread, new object[] { });
                cname = (string)c.GetType().GetProperty("Name").GetValue(c, new object[] { });
            } catch(Exception)
            {
            }
            return cname;
        }
    }
}
