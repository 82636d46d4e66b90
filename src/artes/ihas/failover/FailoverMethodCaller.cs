using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.Runtime.InteropServices;
using com.daltenor.util;
using com.daltenor.util.logging;
using com.daltenor.artes.imon;
using com.daltenor.artes.ihap.http;
using com.daltenor.artes.ihas.xml;
using com.daltenor.artes.ihap;
using ServiceStateFormat = com.daltenor.artes.ihas.xml.ServiceStateFormat;

namespace com.daltenor.artes.ihas.failover
{
    /// <summary>
    /// Class that tries to failover in case of exception or decides to renew the connection data from the time to
    /// time and domain partitions(load balancing needed).
    /// </summary>
    [ComVisible(false)]
    public class FailoverMethodCaller : IMethodCaller
    {
        /// <summary>
        /// IMS service state formatter and parser (converts IMS service state string
        /// into IMS service state object).
        /// </summary>
        private static readonly ServiceStateFormat STATE_FORMATTER =
                new ServiceStateFormat();

        /// <summary>
        /// ArtesApiMethodCaller instance, this Delegation wraps.
        /// </summary>
        private IMethodCaller _delegate = null;

        /// <summary>
        /// Interface the calls are made against.
        /// </summary>
        private Type interfaceClass = null;

        /// <summary>
        /// Methodcaller is created by...
        /// </summary>
        private IhapLocator locator = null;

        /// <summary>
        /// Name of the service
        /// </summary>
        private String serviceName = null;

        /// <summary>
        /// Monitors whether any method calls are currently in progress for load
        /// balancing and reressesh processes to only take place when no call is in
        /// progress.
        /// </summary>
        private List<Thread> runningCalls = null;

        /// <summary>
        /// When was the last lookup
        /// </summary>
        private long lastResolveTime = 1;

        /// <summary>
        /// Active load balancing threads.
        /// </summary>
        private LoadBalancer loadBalancer = null;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="locator">Locator instance created this methodcaller.</param>
        /// <param name="_delegate">Internal delegation for invoking methods.</param>
        internal FailoverMethodCaller(IhapLocator locator, IMethodCaller _delegate,
                Type interfaceClass, String serviceName)
        {
            this._delegate = _delegate;
            this.interfaceClass = interfaceClass;
            this.serviceName = serviceName;
            this.locator = locator;
            this.runningCalls = new List<Thread>();
            this.lastResolveTime = Tools.currentTimeNanos();
        }

        /// <summary>
        /// Needed if failovercaller need to renew lookup.
        /// </summary>
        /// <returns>The realy methodcaller instance</returns>
        public IMethodCaller getDelegate()
        {
            return _delegate;
        }

        /// <summary>
        /// Returns the exception to which case failover will be tried.
        /// </summary>
        /// <returns></returns>
        public Type getCommuncationExceptionClass()
        {
            return _delegate.getCommuncationExceptionClass();
        }

        /// <summary>
        /// Returns the url of the wrapped methodcaller.
        /// </summary>
        /// <returns>Url</returns>
        public string getUrl()
        {
            return this._delegate.getUrl();
        }


        /// <summary>
        /// {@inheritDoc}
        /// 
        /// This class performs 3 major tasks: 1. Monitor the exceptions. In case of
        /// a forced failover try lookup renewal and retry the call, in case of a
        /// communication exception raise CommunicationException with
        /// original exception as cause. 2. Start method monitoring if enabled 3.
        /// Disable load balancing while call execution and enable when finished.
        /// </summary>
        /// <exception cref="ArtesException ArtesException"> 
        /// tries if service fails to succeed -> if not successfull CommunicationException is
        /// thrown. 
        /// if failover was successful a new connection attempt is made.
        /// In case of an unexpected error ArtesErrorInterceptor of failover caller
        /// is invoked -> Method has to declare throws ArtesException.
        /// </exception>
        public Object callMethod(String methodName, Object[] args)
        {
            long methodStart = Tools.currentTimeNanos();

            object result = null;

            String url = null;
            int retry = 0;

            // Monitoring threads are left out of perf logging unless monitoring debug is on.
            bool methodMonitoringEnabled = ArtesSettings.isMonitoringDebugOn() ||
                !MonitorAgent.isMonitoringThread();

            StringBuilder logMessage = new StringBuilder();
            logMessage.Append(interfaceClass.FullName).Append(".").Append(methodName).Append("()");

            String stopWatchId = logMessage.ToString();
            if (methodMonitoringEnabled)
            {
                LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.DEBUG, stopWatchId + ": entry");
            }
            try
            {
                ForceFailoverException savedFfe = null;
                bool retryRequired;
                do
                {
                    retryRequired = false;
                    retry++;
                    try
                    {
                        // Object methods are answered locally from the interface name and are
                        // never sent to the remote side.
                        if (methodName.Equals("GetHashCode"))
                        {
                            result = this.interfaceClass.FullName.GetHashCode();
                        }
                        else if (methodName.Equals("Equals"))
                        {
                            result = this.interfaceClass.FullName.Equals(args[0]);
                        }
                        else if (methodName.Equals("ToString"))
                        {
                            result = this.interfaceClass.Name;
                        }
                        else
                        {
                            lock(this)
                            {
                                url = _delegate.getUrl();
                                // A second attempt always renews the lookup first; on the first
                                // attempt it does so only when the ping setting is on and
                                // isFailover says the service is gone.
                                if (retry > 1 || (ArtesSettings.isServicePing() &&
                                    isFailover(methodName, url)))
                                {
                                    LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG,
                                                  "Start failover for " + url);
                                    renewLookup(url);
                                    url = _delegate.getUrl();
                                }
                            }

                            // A limit of 0 or less turns throttling off.
                            int throttlingLimit = Convert.ToInt32(ArtesSettings.getProperty(
                                ArtesPropertyNames.PROP_ARTES_CLIENT_THROTTLE_LIMIT, "0"));
                            while (true)
                            {
                                lock (runningCalls)
                                {
                                    if (throttlingLimit > 0 && runningCalls.Count >= throttlingLimit)
                                    {
                                        LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO,
                                                      "Throttle limit of " + throttlingLimit +
                                                      " parallel calls reached. Delay call execution.");
                                        // The thread waits until a finishing call pulses, then
                                        // checks the limit again.
                                        System.Threading.Monitor.Wait(runningCalls);
                                        continue;
                                    }
                                    runningCalls.Add(Thread.CurrentThread);
                                    break;
                                }
                            }

                            long remotestart = Tools.currentTimeNanos();
                            LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.DEBUG, stopWatchId +
                                           ": invoke");
                            result = _delegate.callMethod(methodName, args);
                            long remoteTotal = (Tools.currentTimeNanos() - remotestart) / 1000000;
                            LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.DEBUG, stopWatchId +
                                           ": finished (" + remoteTotal + " ms)");
                        }
                    }
                    catch (Exception e)
                    {
                        // The communication exception type comes from the delegate, so it changes
                        // after a renewal.
                        if (getCommuncationExceptionClass().IsAssignableFrom(e.GetType()))
                        {
                            throw new CommunicationException("Remote call failed at " + url, e);
                        } else if (typeof (ForceFailoverException).IsAssignableFrom(e.GetType()))
                        {
                            if (!ArtesSettings.isFailoverOn())
                            {
                                throw new CommunicationException("Remote call failed at " + url +
                                        ". Failover is OFF.", e);
                            }

                            // Only one retry is allowed; the exception saved from the first
                            // attempt is the one reported when retries run out.
                            if (retry >= 2)
                            {
                                throw new CommunicationException("Remote call failed at " + url +
                                        ". Number of retries exceeded.", savedFfe);
                            }
                            else
                            {
                                retryRequired = true;
                                if (retry == 1)
                                {
                                    savedFfe = (ForceFailoverException)e;
                                }
                                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Call failed with " +
                                        e.Message + ". Retry!");
                            }
                        }
                        else
                        {
                            // something happened that should be interpreted by error interceptor
                            throw e;
                        }
                    }
                    finally
                    {
                        // This runs even if the thread was never added, for example on local
                        // methods or when the lookup failed; Remove then simply finds nothing.
                        lock (runningCalls)
                        {
                            runningCalls.Remove(Thread.CurrentThread);
                            // notify all threads that are waiting for lock to
                            // release
                            System.Threading.Monitor.PulseAll(runningCalls);

                            // A balancer is started only after a call has finished, and only if no
                            // balancer is already running.
                            if (this.isLoadBalancing(loadBalancer, lastResolveTime))
                            {
                                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG, "Load balancing necessary.");
                                loadBalancer = new LoadBalancer(this, url);
                                new Thread(loadBalancer.Run).Start();
                            }
                        }
                    }
                }
                while (retryRequired && retry < 2);
            }
            finally
            {
                long methodTotal = (Tools.currentTimeNanos() - methodStart) / 1000000;
                if (methodMonitoringEnabled)
                {
                    LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.INFO, stopWatchId +
                                   ": exit (" + methodTotal + " ms)");
                }
            }
            return result;
        }

        /// <summary>
        /// Triggers lookup renewal (nur, wenn kein Methodenaufruf durchgef&#252;hrt wird)
        /// </summary>
        /// <param name="url">Url of the service instance that was unreachable</param>
        internal virtual void renewLookup(String url)
        {
            String compositeMessage = "Lookup renewal failed for " + url +
                                      ". No alternative service available!";
            int pollTimeout = 0;
            int attempts = 0;
            try
            {
                while (true)
                {
                    FailoverMethodCaller freshCaller = null;
                    long lookupTime = 0;
                    // A fresh lookup is fetched only after five idle polls 10 ms apart, so the
                    // renewal happens when no calls are running.
                    if (attempts >= 5)
                    {
                        IMethodCaller newCaller = locator.lookup(interfaceClass, serviceName);
                        lookupTime = Tools.currentTimeNanos();
                        freshCaller = (FailoverMethodCaller)newCaller;
                    }

                    lock (runningCalls)
                    {
                        if (runningCalls.Count > 0)
                        {
                            if (attempts > 0)
                            {
                                // Each time a wait interrupts an idle poll sequence, pollTimeout
                                // grows; once it reaches 5, the idle polls are skipped.
                                pollTimeout++;
                            }
                            attempts = 0;
                            LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE,
                                          "Wait until last running call is finished.");
                            System.Threading.Monitor.Wait(runningCalls);
                            continue;
                        }
                        if (attempts < 5 && pollTimeout < 5)
                        {
                            attempts++;
                            Thread.Sleep(10);
                            continue;
                        }
                        // When pollTimeout reaches 5 before any lookup has been made, freshCaller
                        // is still null here; the resulting NullReferenceException is handled
                        // below.
                        _delegate = freshCaller.getDelegate();
                        lastResolveTime = lookupTime;
                        break;
                    }
                }
            }
            catch (LookupException e)
            {
                // A failed lookup is fatal only when the old URL no longer answers as registered;
                // otherwise the old delegate stays in use.
                if (isNonExistent(url))
                {
                    throw new CommunicationException(compositeMessage, e);
                }
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG,
                              "Renewal of lookup not successful but old destination still valid");
            }
            catch (NullReferenceException e)
            {
                if (isNonExistent(url))
                {
                    throw new CommunicationException(compositeMessage, e);
                }
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG,
                              "Renewal of lookup not successful but old destination still valid");
            }
        }

        /// <summary>
        /// Instance that decides whether the lookup needs to be refreshed.
        /// </summary>
        /// <param name="methodName">Called method</param>
        /// <param name="url">Url for which there occurred a communication exception</param>
        /// <returns>Boolean wether to renew lookup or not.</returns>
        internal virtual bool isFailover(String methodName, String url)
        {
            bool result = ArtesSettings.isFailoverOn() && locator.isInitialized() && !locator.isShutdownInProgress();
            try
            {
                result = result && !methodName.Equals("Equals") &&
                          !methodName.Equals("GetHashCode") &&
                          !methodName.Equals("ToString");
                result = result && isNonExistent(url);
            }
            catch
            {
                // Any error while checking counts as needing failover.
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Find out whether to renew the lookup to make load balancing possible,
        ///
        /// Checks shutdown in progress, initialized and time interval
        /// </summary>
        /// <param name="loadBalancer">If balancing on that thread is already running</param>
        /// <returns>If balacing is needed</returns>
        internal virtual bool isLoadBalancing(LoadBalancer loadBalancer, long lastResolve)
        {
            bool result =
                    ArtesSettings.isLoadBalancingOn() && locator.isInitialized() &&
                    !locator.isShutdownInProgress();
            int time = ArtesConstants.DEFAULT_ARTES_BALANCING_INTERVAL;
            try
            {
                time =
                        Int32.Parse(ArtesSettings
                                .getProperty(ArtesPropertyNames.PROP_ARTES_IHAS_BALANCINGINTERVAL));
            }
            catch
            {
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO,
                        "Property '" + ArtesPropertyNames.PROP_ARTES_IHAS_BALANCINGINTERVAL +
                        "' invalid. Use default (" +ArtesConstants.DEFAULT_ARTES_BALANCING_INTERVAL + ")");
            }
            // A lastResolve of 0 or less turns balancing off.
            if (lastResolve > 0)
            {
                long interval = (Tools.currentTimeNanos() - lastResolve) / 1000000;
                // The interval is in milliseconds, so the setting in seconds is converted; for
                // example, with 60 s and 1000 ms per second, the threshold is 60000 ms.
                result = result && interval >= (time * ArtesSettings.getMillisPerSecond());
                result = result &&
                          (loadBalancer == null || !loadBalancer.isRunning());
            }
            else
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Checks whether service with url exists. True in case of http error 404 -> communication error
        /// or parsing the reply failed with exception.
        /// </summary>
        /// <param name="url">Url</param>
        /// <returns>Url exists</returns>
        private bool isNonExistent(String url)
        {
            bool result = true;
            try
            {
                String request = url + ArtesConstants.ARTES_RESTFUL_TYPE_PING_EXPR;

                HttpConnectionMgr mgr = HttpConnectionMgr.getInstance();
                String message = mgr.doGetRequest(request, ArtesSettings.getConnectionTimeOut());

                ServiceState state = STATE_FORMATTER.parse(message);
                // Any state other than REGISTERED, and any ping or parse failure, counts as
                // non-existent.
                result = !state.Equals(ServiceState.REGISTERED);
            }
            catch
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Daemon class for load balancing (find alternative service instance).
        /// 
        /// Load balancing in this context means  that another equal instance is fetched
        /// should be another one of the same service specified(usefull for ion and load balancing related issues)
        /// </summary>
        internal class LoadBalancer
        {
            /// <summary>
            /// The FailoverMethodCaller has ticket, called time, in it. Therefor we dont
            /// have locale variables here which refer to our current environment.
            /// </summary>
            private FailoverMethodCaller failoverMethodCaller = null;

            /// <summary>
            /// Currently called url
            /// </summary>
            private String url = null;

            /// <summary>
            /// Indicates whether this load balancer instance is running. If no other
            /// load balancing process is instantiated.
            /// </summary>
            private volatile bool _isRunning = false;

            /// <summary>
            /// Ctor
            /// </summary>
            /// <param name="failoverMethodCaller">FailoverMethodCaller up-calling this class.</param>
            /// <param name="url">Url recognized in FailoverMethodCaller to be invocated!</param>
            public LoadBalancer(FailoverMethodCaller failoverMethodCaller, String url)
            {
                this.failoverMethodCaller = failoverMethodCaller;
                this.url = url;
            }

            /// <summary>
            /// Indiactes whether load balancing is currently running on port
            /// determined by url.
            /// </summary>
            /// <returns>Load balancing is running</returns>
            internal bool isRunning() {
                lock (this)
                {
                    return this._isRunning;
                }
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            /// <seealso cref="Runnable#run"/>
            public void Run()
            {
                lock(this)
                {
                    // isRunning stays true for the whole renewal, so isLoadBalancing does not
                    // start a second balancer during it.
                    _isRunning = true;
                }
                try
                {
                    try
                    {
                        LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG, "Start load balancing for " + url);
                        failoverMethodCaller.renewLookup(url);
                    }
                    catch (Exception)
                    {
                        // logging is done somewhere else
                    }
                }
                finally
                {
                    lock(this)
                    {
                        _isRunning = false;
                    }
                }
            }
        }

    }
}
