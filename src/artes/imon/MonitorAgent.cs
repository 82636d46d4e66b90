/*
 * Reports the values of the local platform MBeans to a remote monitor service and carries out the
 * commands that service sends back. startAgent creates a single instance and a background thread.
 * That thread looks up the monitor service, builds the header sent with every call, starts a
 * worker thread and then keeps fetching commands into a priority-sorted queue. The worker takes
 * commands from that queue and, for measuring commands, calls sendMeasures, which registers new
 * beans, sends only attribute values whose hash changed, and unregisters beans that disappeared.
 * shutdown queues a final measure, sets the shared isShutdown flag that ends both loops, releases
 * the client and wakes the worker so it can unregister its beans.
 */
using com.daltenor.artes.ihap;
using com.daltenor.artes.imon.domain.entity;
using com.daltenor.artes.imon.domain;
using com.daltenor.artes.imon.jmx;
using com.daltenor.util.logging;
using com.daltenor.util.management;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System;

namespace com.daltenor.artes.imon
{
    /// <summary>
    /// Agent component which is responsible for register for mbeans and reporting the measured data to monitor.
    /// The agent queries a command from the monitor service to find out if new commands should be executed.
    /// </summary>
    internal class MonitorAgent
    {
        /// <summary>
        /// Identifies this process by host, app id, pid, cluster and start time, and is passed as
        /// the first argument of every monitor service call; initAgent builds it.
        /// </summary>
        private Header header;
        /// <summary>
        /// Set by initAgent only when the lookup finished before shutdown began; sendMeasures
        /// throws while it is false.
        /// </summary>
        private bool init;
        /// <summary>
        /// Object names already registered with the monitor through registerMXBean; a bean that is
        /// not in this list is registered before its first delta is sent.
        /// </summary>
        private List<string> managedObjects = new List<string>();
        /// <summary>
        /// Object names the monitor refused, either at registration or through RESULT_SKIP_BEAN;
        /// they are left out of every measure until RESET_BEANS clears the list. It is locked
        /// because the getters read it from other threads.
        /// </summary>
        private List<string> skippedBeans = new List<string>();
        /// <summary>
        /// Maps an object name to a Hashtable from attribute index to the hash of the value last
        /// reported; computeDelta compares new values against it.
        /// </summary>
        private Hashtable lastData = new Hashtable();
        /// <summary>
        /// Keyed by the Command itself and ordered by CommandComparator; the worker always takes
        /// the last entry. All access goes through a lock on this list.
        /// </summary>
        private SortedList commands = new SortedList(new CommandComparator());
        /// <summary>
        /// Signalled by addCommand and by shutdown so that a worker waiting on an empty queue wakes
        /// up; as an auto-reset event, one Set releases one wait.
        /// </summary>
        private AutoResetEvent newCommandEvent = new AutoResetEvent(false);
        private MonitorAgent.AgentThread agentThread = null;
        /// <summary>
        /// The single agent created by startAgent and cleared by shutdown; the nested thread
        /// classes reach all shared state through it.
        /// </summary>
        private static MonitorAgent instance = null;
        /// <summary>
        /// Shared stop flag read by both thread loops, by the retry loop in initAgent and by
        /// AgentThread.isRunning.
        /// </summary>
        private static bool isShutdown;
        private static MBeanServer mbs = ManagementFactory.getPlatformMBeanServer();
        /// <summary>
        /// The command the worker most recently took from the queue; getCommandTimestamp and
        /// getCommandName read it.
        /// </summary>
        private Command lastCommand;
        /// <summary>
        /// Proxy obtained by initAgent from the locator; every remote call goes through callMethod
        /// with a method name and an argument array.
        /// </summary>
        private IMethodCaller monitorService = null;

        private MonitorAgent()
        {
        }

        public static void shutdown()
        {
            // Queued before isShutdown is set so the worker can still pick up a final measure;
            // isShutdown is set only after the 500 ms sleep below, which gives it time to run
            // before releaseClient.
            flushDeltas();
            if (instance != null)
            {
                try
                {
                    Thread.Sleep(500);
                }
                catch (Exception)
                {
                }
                isShutdown = true;
                try
                {
                    // releaseClient is attempted only when the lookup and the header both exist,
                    // and any failure is ignored.
                    if (instance.monitorService != null && instance.header != null)
                    {
                        instance.monitorService.callMethod
                         ("releaseClient", new Object[] { instance.header });
                    }
                }
                catch (Exception)
                {
                }
                // Reset followed by Set under the queue lock wakes a worker blocked on the empty
                // queue. It then sees isShutdown, leaves its loop and unregisters its beans.
                lock (instance.commands)
                {
                    instance.newCommandEvent.Reset();
                    instance.newCommandEvent.Set();
                } instance = null;
            }
        }

        /// <summary>
        /// Starts at most one agent and returns without doing anything when monitoring is switched
        /// off in ArtesSettings. Any failure while creating or starting the agent is rethrown as a
        /// plain Exception that does not carry the cause.
        /// </summary>
        public static void startAgent()
        {
            if (instance == null)
            {
                isShutdown = false;
                if (!ArtesSettings.isMonitoringOn())
                {
                    /// disabled 
                    return;
                }
                isShutdown = false;
                try
                {
                    instance = new MonitorAgent();
                    instance.agentThread = new MonitorAgent.AgentThread();
                    // A background thread does not keep the process alive; its name is one of the
                    // two that isMonitoringThread checks for.
                    new Thread(new ThreadStart(instance.agentThread.Run)) { Name = "MonitorAgentThread", IsBackground = true }.Start();
                }
                catch (Exception)
                {
                    throw new Exception("Unable to create and start middleware monitor agent.");
                }
            }
        }

        public static bool isMonitoringThread()
        {
            // An unnamed thread has a null name and gives false.
            String threadName = Thread.CurrentThread.Name;
            if (threadName != null && (threadName.Equals("MonitorAgentThread") || threadName.Equals("MonitorAgentWorkerThread")))
            {
                return true;
            }
            return false;
        }

        public virtual int getNrOfManagedObjects()
        {
            return managedObjects.Count;
        }

        /// <summary>
        /// Queues an extra DO_MEASURE so changed values are sent without waiting for a command from
        /// the monitor; with no running agent the call does nothing.
        /// </summary>
        public static void flushDeltas()
        {
            if (instance != null)
            {
                Command command = AgentCommand.DO_MEASURE.getCommand();
                // HIGH priority makes this flush sort after commands with lower priority, so it is
                // taken from the end of the queue ahead of them.
                command.priority = (int)CommandPriority.HIGH;
                instance.addCommand(command);
            }
        }

        public virtual int getNrOfSkippedObjects()
        {
            lock (skippedBeans)
            {
                return skippedBeans.Count;
            }
        }

        public virtual string[] getSkippedObjects()
        {
            lock (skippedBeans)
            {
                return skippedBeans.ToArray();
            }
        }

        public virtual int getCommandQueueSize()
        {
            lock (commands)
            {
                return commands.Count;
            }
        }

        public virtual DateTime getCommandTimestamp()
        {
            // Converts the millisecond timestamp that addCommand stamped onto the command last
            // taken by the worker.
            return com.daltenor.util.Tools.convertMillisToDateTime(lastCommand.timestamp);
        }

        public virtual String getCommandName()
        {
            return lastCommand.command;
        }

        internal virtual void initAgent()
        {
            long pid = System.Diagnostics.Process.GetCurrentProcess().Id;
            IhapLocator locator = null;
            // Retries until the locator is available and the MonitorService lookup succeeds, or
            // until shutdown begins. Each exception causes a wait of 300 times getMillisPerSecond
            // milliseconds. A null locator throws nothing, so the loop tries again at once.
            while (!isShutdown)
            {
                try
                {
                    locator = LocatorFactory.getLocator();
                    if (locator != null && !isShutdown)
                    {
                        monitorService = locator.lookup(typeof(MonitorService));
                        break;
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep((int)(300L * ArtesSettings.getMillisPerSecond()));
                }
            }
	        /// prepare header for all communication
            header = new Header();
            String nameDomain = com.daltenor.artes.imon.jmx.Host.detectDomainName();
            String nameHost = com.daltenor.artes.imon.jmx.Host.detectHostName();
            // For example, host "hostA" with domain "corp" gives "hostA.corp"; a null or empty
            // domain leaves just "hostA".
            header.hostname = nameHost + (nameDomain == null || nameDomain.Length == 0 ? "" : "." + nameDomain);
            header.appid = ArtesSettings.getAppId();
            header.pid = pid;
            if (locator != null)
            {
                // The cluster name is only known when a locator was found before shutdown.
                header.clusterName = locator.getClusterName();
            }
            header.starttime = com.daltenor.util.Tools.convertDateTimeToMillis(com.daltenor.artes.imon.jmx.Process.detectProcessStartTime());
            // A shutdown during the lookup leaves init false, so a later sendMeasures throws
            // instead of using a service that may never have been looked up.
            if (isShutdown)
            {
            }
            else init = true;
        }

        /// <summary>
        /// Runs one measuring pass on the worker thread. It queries the beans, registers new ones,
        /// computes the deltas and sends them in one call, then unregisters beans that vanished.
        /// </summary>
        internal virtual void sendMeasures()
        {
            /// check agent initialized correctly
            if (!init)
                throw new SystemException("Agent is not initialized.");
            /// AttributeDeltas
            /// key: ObjectName; value: AgentAttribute[]
            Hashtable deltas = new Hashtable();
	        /// set priority of thread to lowest value to lower the impact to the application
            Thread currentThread = Thread.CurrentThread;
            /// measure
	        /// get the local beans which should be reported
            ICollection<ObjectInstance> currentBeans = mbs.queryMBeans();
            // Names are collected first so that the final cleanup can compare managedObjects
            // against the beans present in this pass.
            List<String> localObjects = new List<String>(currentBeans.Count);
            foreach (ObjectInstance oi in currentBeans)
            {
                localObjects.Add(oi.getObjectName());
            }
	        /// iterate throug all local measured beans; register new local beans on monitor; compute delta
            foreach (String objectName in localObjects)
            {
                ObjectInstance objectInstance = mbs.getMBean(objectName);
		        /// if the local bean is in the skipped bean list 
                lock (skippedBeans)
                {
                    if (skippedBeans.Contains(objectName))
                    {
                        /// skip this bean
                        continue;
                    }
                    AgentMBeanInfo abinfo = objectInstance.getAgentBeanInfo();
                    // A bean is registered with its metadata before its first delta; the thread
                    // priority is lowered for the remote call only.
                    if (!managedObjects.Contains(objectName))
                    {
                        try
                        {
                            ThreadPriority priority = currentThread.Priority;
                            currentThread.Priority = ThreadPriority.Lowest;
                            monitorService.callMethod(
                                 "registerMXBean", 
                                 new Object[] {header, objectInstance.getObjectName(), abinfo });
                            currentThread.Priority = priority;
                            managedObjects.Add(objectInstance.getObjectName());
                        }
                        catch (AgentException ae)
                        {
                            // An AgentException marks the bean as skipped, so it is not measured
                            // now and is not tried again until RESET_BEANS.
                            skippedBeans.Add(objectInstance.getObjectName());
                            LogHandler.log(com.daltenor.util.logging.LogLevel.DEBUG, "Agent exception while register bean ["
                                + objectInstance + "] reason: " + ae.reason);
                            continue;
                        }
                        catch (Exception)
                        {
                            // Any other failure stops the loop over beans, so later beans are
                            // neither registered nor measured in this pass; the deltas gathered so
                            // far are still sent below.
                            break;
                        }
                    }
                }
		        /// compute delta
                AgentAttribute[] attributeDeltas = computeDelta(objectInstance);
                // Only beans with at least one changed attribute go into the send.
                if (attributeDeltas.Length > 0)
                {
                    deltas.Add(objectInstance.getObjectName(), attributeDeltas);
                }
            }
            try
            {
                ThreadPriority orgPriority = currentThread.Priority;
                currentThread.Priority = ThreadPriority.Lowest;
                /// send measured data
                if (deltas.Count > 0)
                {
                    // objNames and attrs are parallel arrays: entry k of each belongs to the same
                    // bean, and both are filled in one pass over the keys.
                    String[] objNames = new String[deltas.Count];
                    AgentAttribute[][] attrs = new AgentAttribute[deltas.Count][];
                    int i = 0;
                    foreach (Object obj in deltas.Keys)
                    {
                        String objName = (String)obj;
                        objNames[i] = objName;
                        attrs[i++] = (AgentAttribute[])deltas[objName];
                    }
                    // Each result names a client object and a code; codes other than the two
                    // handled below need no action.
                    SendDeltaResult[] results = (SendDeltaResult[])monitorService.callMethod(
                        "sendDelta", 
                        new Object[] { header, objNames, attrs });
                    currentThread.Priority = orgPriority;
		            /// check result from monitor service
                    foreach (SendDeltaResult result in results)
                    {
		                /// server returns local name
                        String localName = result.clientObjectName;
                        switch (result.code)
                        {
                            // Forgetting both the registration and the stored hashes makes the
                            // next pass register the bean again and send all of its attributes.
                            case IMonitoringConstants.RESULT_BEAN_NOT_REGISTERED:
                                // remove from current and last data
                                managedObjects.Remove(localName);
                                lastData.Remove(localName);
                                break;
                            // The bean stays out of measuring until RESET_BEANS clears
                            // skippedBeans.
                            case IMonitoringConstants.RESULT_SKIP_BEAN:
                                // remove from current
                                managedObjects.Remove(localName);
                                // ignore/skip bean
                                lock (skippedBeans)
                                {
                                    skippedBeans.Add(localName);
                                }
                                LogHandler.log(LogLevel.DEBUG, "Unable to send mbean data. Bean deactivated: " + localName);
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // bean server is not longer available?
                foreach (Object deltaKey in deltas.Keys)
                {
                    // computeDelta already stored the new hashes, so after a failed send the
                    // entries just sent are removed from lastData. For example, if attribute 3
                    // changed and the send failed, index 3 is dropped from the row and the next
                    // pass reports it again even if its value has not changed.
                    Hashtable sentRow = (Hashtable)lastData[deltaKey];
                    if (sentRow != null)
                    {
                        foreach (AgentAttribute sentAttr in (AgentAttribute[])deltas[deltaKey])
                        {
                            sentRow.Remove(sentAttr.index);
                        }
                    }
                }
            }
            // remove unknown and unregistered beans
            for (int i = managedObjects.Count - 1; i >= 0; i--)
            {
                // Walks managedObjects backwards because entries are removed during the walk. A
                // name that queryMBeans no longer returned is unregistered remotely, with errors
                // ignored, and is forgotten locally in any case.
                String localObjectName = managedObjects[i];
                if (!localObjects.Contains(localObjectName))
                {
                    LogHandler.log(LogLevel.DEBUG, "local bean not longer available: " + localObjectName);
                    try
                    {
                        monitorService.callMethod(
                            "unregisterMXBean", new Object[] {header, localObjectName});
                    }
                    catch (Exception)
                    {
                    }
                    managedObjects.Remove(localObjectName);
                    lastData.Remove(localObjectName);
                }
            }
        }

        /// <summary>
        /// Returns one AgentAttribute for each attribute whose value hash differs from the one in
        /// lastData, and stores each new hash as it goes. A second call with unchanged values
        /// therefore returns an empty array. Attributes are identified only by their position in
        /// abinfo.attributes.
        /// </summary>
        internal virtual AgentAttribute[] computeDelta(ObjectInstance objectInstance)
        {
            ArrayList attrDeltas = new ArrayList();
            /// get meta info
            AgentMBeanInfo abinfo = objectInstance.getAgentBeanInfo();
            AgentAttributeInfo[] attrInfos = abinfo.attributes;
            for (int i = 0; i < attrInfos.Length; i++)
            {
                bool isNewEntry = false;
                String name = attrInfos[i].name;
                Object value = objectInstance.getValue(name);
                // The row is looked up again for each attribute because the first changed
                // attribute of a new bean adds the row to lastData.
                Hashtable lastRow = (Hashtable)lastData[objectInstance.getObjectName()];
                int lastHashValue = 0;
                // With no row the bean has never been measured, or was forgotten, so every
                // attribute counts as new.
                if (lastRow == null)
                {
                    lastRow = new Hashtable();
                    isNewEntry = true;
                }
                else
                {
                    lastHashValue = -1;
                    if (lastRow.ContainsKey(i))
                    {
                        lastHashValue = (int)lastRow[i];
                    }
                    else
                    {
                        // The row exists but lacks this index, for example after the index was
                        // removed following a failed send.
                        isNewEntry = true;
                    }
                }
		        /// for new table entries lastHashValue is -1

                int hashValue = computeHash(value);
                // For example, with a stored hash of 42, a value hashing to 43 stores 43 under
                // this index and adds an attribute with the index and the new value; a value
                // hashing to 42 adds nothing.
                if (isNewEntry || lastHashValue != hashValue)
                {
                    // Hashtable.Add throws on an existing key, so the old entry is removed first.
                    lastRow.Remove(i);
                    lastRow.Add(i, hashValue);
                    if (!lastData.ContainsKey(objectInstance.getObjectName()))
                    {
                        lastData.Add(objectInstance.getObjectName(), lastRow);
                    }
                    AgentAttribute attrDelta = new AgentAttribute();
                    attrDelta.index = i;
                    attrDelta.value = AgentDataFactory.create(value);
                    attrDeltas.Add(attrDelta);
                }
            }
            return (AgentAttribute[])attrDeltas.ToArray(typeof(AgentAttribute));
        }

        /// <summary>
        /// Produces the hash used only to detect a change. Null gives 0, an array gives the sum of
        /// its elements' hashes (recursively for nested arrays), and any other value gives its own
        /// GetHashCode. For example, an int array {1, 2} gives 1 + 2 = 3, since an Int32 hashes to
        /// its own value. Two different values with equal hashes count as unchanged.
        /// </summary>
        private int computeHash(Object obj)
        {
            int hashValue = 0;
            if (obj != null)
            {
                Type type = obj.GetType();
                if (type.IsArray)
                {
                    for (int j = 0; j < ((Array)obj).Length; j++)
                    {
                        Object element = ((Array)obj).GetValue(j);
                        hashValue += computeHash(element);
                    }
                }
                else
                {
                    hashValue = obj.GetHashCode();
                }
            }
            return hashValue;
        }

        /// <summary>
        /// Stamps the command with the current time, which CommandComparator uses as the
        /// tie-breaker, then queues it and signals the worker. SortedList.Add throws when the
        /// comparer finds an equal key (same priority, timestamp and command name), and that
        /// command is then dropped without a trace.
        /// </summary>
        private void addCommand(Command command)
        {
            command.timestamp = com.daltenor.util.Tools.currentTimeMillis();
            lock (commands)
            {
                if (ArtesSettings.isMonitoringDebugOn())
                {
                    com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.DEBUG, "Received command is " + command.command + ", priority=" + command.priority);
                }
                try
                {
                    commands.Add(command, command);
                }
                catch (Exception)
                {
                }
                // The event stays signalled until a wait consumes it, so a command added after the
                // worker's empty check still wakes it.
                newCommandEvent.Set();
            }
        }

        /// <summary>
        /// Body of MonitorAgentThread: it initializes the agent, starts the worker, then keeps
        /// pulling commands from the monitor into the queue.
        /// </summary>
        class AgentThread
        {
            private MonitorAgent.AgentWorkerThread worker = null;
            internal AgentThread()
            {
                worker = new MonitorAgent.AgentWorkerThread();
            }

            /// <summary>
            /// Returns true until shutdown begins. After that it waits up to 100 polls of 100 ms,
            /// about ten seconds, for the worker to finish unregistering, and then returns false
            /// whether or not the worker did.
            /// </summary>
            public bool isRunning()
            {
                bool isRunning = true;
                if (isShutdown)
                {
                    int iter = 0;
                    while (worker.isRunning() && iter < 100)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                        catch (System.Exception)
                        {
                        }
                        iter++;
                    }
                    isRunning = false;
                }
                return isRunning;
            }

            public void Run()
            {
                try
                {
                    System.Threading.Thread.CurrentThread.Priority = ThreadPriority.Lowest;
                    MonitorAgent.instance.initAgent();
                    // The worker starts only after initAgent returns, so it never runs before the
                    // header and service lookup exist.
                    new Thread(new ThreadStart(worker.Run)) { Name = "MonitorAgentWorkerThread", IsBackground = true }.Start();
                    while (!MonitorAgent.isShutdown)
                    {
                        try
                        {
                            Command command = (Command)MonitorAgent.instance.monitorService.callMethod("getCommand", new Object[] { 
                                    MonitorAgent.instance.header});
                            // A command received after shutdown began is discarded rather than
                            // queued.
                            if (MonitorAgent.isShutdown)
                            {
                                break;
                            }
                            if (MonitorAgent.instance != null && !MonitorAgent.isShutdown)
                            {
                                MonitorAgent.instance.addCommand(command);
                            }
                        }
                        catch (AgentException ae)
                        {
                            // An AgentException from getCommand leads to a wait of 60 times
                            // getMillisPerSecond milliseconds before asking again.
                            LogHandler.log(LogLevel.DEBUG, "AgentService is shutdown. Try later. Message: " + ae.reason);
                            try
                            {
                                Thread.Sleep((int)(60L * ArtesSettings.getMillisPerSecond()));
                            }
                            catch (Exception)
                            {
                            }
                            continue;
                        }
                        catch (Exception e)
                        {
                            LogHandler.log(LogLevel.DEBUG, "Error while waiting for next command. Try later. Message: " + e.Message);
                            try
                            {
                                // After shutdown the loop ends at once instead: a process that
                                // exits may abort this thread while getCommand waits, and a
                                // sleep here would hold the exit back.
                                if (!MonitorAgent.isShutdown)
                                {
                                    Thread.Sleep((int)(60L * ArtesSettings.getMillisPerSecond()));
                                }
                            }
                            catch (Exception)
                            {
                            }
                            continue;
                        }
                    }
                    LogHandler.log(LogLevel.INFO, "MonitorAgentThread finished");
                }
                catch (Exception)
                {
                    // Any exception escaping the loop, including one from initAgent or from
                    // starting the worker, ends the thread with only a warning logged.
                    LogHandler.log(LogLevel.WARN, "Unexpected error in AgentThread.");
                }
            }
        }

        /// <summary>
        /// Body of MonitorAgentWorkerThread: it executes queued commands one at a time until
        /// shutdown, then unregisters every bean it had registered.
        /// </summary>
        class AgentWorkerThread
        {
            /// <summary>
            /// True from the start of Run until the final unregistering is done;
            /// AgentThread.isRunning polls it.
            /// </summary>
            private bool _isRunning = false;
            public AgentWorkerThread()
            {
            }

            public bool isRunning()
            {
                return _isRunning;
            }

            public void Run()
            {
                try
                {
                    _isRunning = true;
                    Command command = null;
                    // Only the first RESET_BEANS runs without the random delay.
                    bool firstCommand = true;
                    while (!MonitorAgent.isShutdown)
                    {
                        try
                        {
                            bool isEmpty = false;
                            lock (MonitorAgent.instance.commands)
                            {
                                // The emptiness check takes the lock only briefly; the wait
                                // happens outside it, so addCommand is not blocked while the
                                // worker sleeps.
                                isEmpty = MonitorAgent.instance.commands.Count == 0;
                            }
                            if (isEmpty)
                            {
                                // Woken by addCommand or by shutdown; the loop then re-checks
                                // isShutdown and the queue.
                                MonitorAgent.instance.newCommandEvent.WaitOne();
                                continue;
                            }
                            lock (MonitorAgent.instance.commands)
                            {
                                if (MonitorAgent.instance.commands.Count > 0)
                                {
                                    // The last index holds the highest priority and, among equal
                                    // priorities, the latest timestamp.
                                    command = (Command)MonitorAgent.instance.commands.GetByIndex(MonitorAgent.instance.commands.Count - 1);
                                    MonitorAgent.instance.commands.RemoveAt(MonitorAgent.instance.commands.Count - 1);
                                }
                            }
                            if (ArtesSettings.isMonitoringDebugOn())
                            {
                                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.DEBUG, "Execute command " + command.command + ", priority=" + command.priority);
                            }
                            MonitorAgent.instance.lastCommand = command;
                            if (AgentCommand.isAgentCommand(command))
                            {
                                AgentCommand cc = null;
                                try
                                {
                                    // A failure in valueOf is swallowed and leaves cc null, so the
                                    // command is ignored.
                                    cc = AgentCommand.valueOf(command);
                                }
                                catch (Exception)
                                {
                                }
                                if (cc != null)
                                {
                                    if (cc.Equals(AgentCommand.SET_INTERVAL) ||
                                        cc.Equals(AgentCommand.RESET_BEANS))
                                    {
                                        // The first parameter carries the interval in seconds as
                                        // AgentSimpleData. Here it is only logged and used for the
                                        // reset delay; both commands end in a measure.
                                        int interval = (int)((AgentSimpleData)command.parameter[0].value).getValue();
                                        com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.DEBUG, "New statistic interval received: " + interval + " sec.");
                                        if (cc.Equals(AgentCommand.RESET_BEANS))
                                        {
                                            com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.DEBUG, "Command RESET received. Clear all beans.");
                                            // Clearing all three collections makes the next
                                            // sendMeasures register every bean again and send all
                                            // attribute values, including beans that were skipped
                                            // before.
                                            MonitorAgent.instance.managedObjects.Clear();
                                            MonitorAgent.instance.lastData.Clear();
                                            MonitorAgent.instance.skippedBeans.Clear();
                                            // After the first reset, a random delay below
                                            // interval/2 seconds in getMillisPerSecond units comes
                                            // before measuring. With interval 60 the bound is 30
                                            // times getMillisPerSecond ms; with interval 1 integer
                                            // halving gives 0, so there is no delay.
                                            Random random = new Random((int)DateTime.Now.Ticks);
                                            if (firstCommand)
                                            {
                                                firstCommand = false;
                                            }
                                            else
                                            {
                                                // to avoid, too many reconnects at the same time
                                                Thread.Sleep(random.Next(Math.Abs((int)(interval / 2 * ArtesSettings.getMillisPerSecond()))));
                                            }
                                        }
                                        MonitorAgent.instance.sendMeasures();
                                    }
                                    else if (cc.Equals(AgentCommand.SET_ATTRIBUTES))
                                    {
                                        /// command (SET_ATTRIBUTES) received; nothing to do
                                    }
                                    else if (cc.Equals(AgentCommand.DO_MEASURE))
                                    {
                                        MonitorAgent.instance.sendMeasures();
                                    }
                                }
                            }
                            else
                            {
                                // Commands that are not agent commands still trigger a measure.
                                MonitorAgent.instance.sendMeasures();
                            }
                        }
                        catch (Exception e)
                        {
                            LogHandler.log(LogLevel.DEBUG, "Error while send agent data to server. Try later. Message: " + e.Message);
                            try
                            {
                                // After a failed command the worker pauses 60 seconds before
                                // taking the next one, unless shutdown has begun, as above.
                                if (!MonitorAgent.isShutdown)
                                {
                                    Thread.Sleep((int)(60L * ArtesSettings.getMillisPerSecond()));
                                }
                            }
                            catch (Exception)
                            {
                            }
                            continue;
                        }
                    }
                    // Reached after shutdown. Each registered bean is unregistered remotely,
                    // ignoring failures, and forgotten locally, walking backwards because entries
                    // are removed.
                    if (MonitorAgent.instance != null)
                    {
                        for (int i = MonitorAgent.instance.managedObjects.Count - 1; i >= 0; i--)
                        {
                            String localObjectName = MonitorAgent.instance.managedObjects[i];
                            try
                            {
                                MonitorAgent.instance.monitorService.callMethod(
                                    "unregisterMXBean", 
                                    new Object[] {MonitorAgent.instance.header, localObjectName});
                            }
                            catch (Exception)
                            {
                            }
                            MonitorAgent.instance.managedObjects.Remove(localObjectName);
                            MonitorAgent.instance.lastData.Remove(localObjectName);
                        }
                    }
                    // Cleared only after the unregistering, so AgentThread.isRunning waits for it
                    // to finish.
                    _isRunning = false;
                }
                catch (Exception)
                {
                    LogHandler.log(LogLevel.WARN, "Unexpected error in AgentWorkerThread.");
                }
            }
        }

        /// <summary>
        /// Orders commands by priority, then timestamp, then command name, all ascending; it
        /// returns zero only when all three match. For example, with priorities 1 and 5 the
        /// priority 5 command sorts last and so runs first.
        /// </summary>
        class CommandComparator : IComparer
        {
            public int Compare(Object obj1, Object obj2)
            {
                Command o1 = (Command)obj1;
                Command o2 = (Command)obj2;
                if (o1.priority < o2.priority)
                {
                    return -1;
                }
                else if (o1.priority > o2.priority)
                {
                    return 1;
                }
                else if (o1.timestamp < o2.timestamp)
                {
                    return -1;
                }
                else if (o1.timestamp > o2.timestamp)
                {
                    return 1;
                }
                return o1.command.CompareTo(o2.command);
            }
        }
    }
}
