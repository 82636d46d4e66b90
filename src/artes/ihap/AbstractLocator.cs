/*
 * Resolves a service name to a method caller by asking the known cluster nodes which of them host
 * the service, probing each candidate node's service state, and handing the first URL that reports
 * REGISTERED to the subclass's getMethodCaller. The constructor logs the configuration and adds a
 * statistics listener. init then starts a background thread that keeps running the management jobs
 * and may register monitoring beans. shutdown stops that thread and clears the listeners. lookup
 * wraps the resolved caller in a FailoverMethodCaller when failover or load balancing is on. The
 * call listener list is shared between lookups and is guarded by locking on the list itself.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

using com.daltenor.artes.imon;
using com.daltenor.artes.ihap;
using com.daltenor.artes.ihap.http;
using com.daltenor.artes.ihap.nodes;
using com.daltenor.artes.ihap.util;
using com.daltenor.artes.ihas;
using com.daltenor.artes.ihas.xml;
using com.daltenor.artes.imon.jmx;
using com.daltenor.artes.imon.statistic;

using com.daltenor.util;
using com.daltenor.util.management;
using com.daltenor.util.logging;
using System.IO;
using System.Net;
using com.daltenor.artes.ihas.failover;

namespace com.daltenor.artes.ihap {
	/// <summary>
	/// Subclasses supply only getMethodCaller, which builds the protocol-specific caller for a
	/// chosen service URL. Node discovery, the state probes and the management thread are all
	/// handled here.
	/// </summary>
	abstract class AbstractLocator : IhapLocator, AbstractLocatorMBean
	{
		private static readonly string MBEAN_OBJECT_NAME = "com.daltenor.management:type=Process,Artes=Artes";
		private static readonly ServiceListFormat XML_SERVICELIST_FORMATTER = new ServiceListFormat();
		private static readonly ServiceStateFormat XML_SERVICESTATE_FORMATTER = new ServiceStateFormat();
		
		/// <summary>
		/// Shared by every locator instance, and all of its methods resolve the path through the
		/// statically cached getNodesFile, so every instance addresses the same file.
		/// </summary>
		protected internal static readonly LocalNodesFile LOCAL_NODES_FILE = new LocalNodesFile();
		/// <summary>
		/// Computed on the first getNodesFile call and kept for the life of the process, so later
		/// changes to the default cluster nodes do not move the file.
		/// </summary>
		private static FileInfo nodesFile = null;
		
		protected internal ClusterNodesManager nodesManager = null;
		/// <summary>
		/// lookup(Type, string) clears both of these fields first. lastLookupUrl is set when a node
		/// answers the service list request, and lastServiceProxyUrl is set once the caller has
		/// been built. A lookup that fails can therefore leave only the first one set.
		/// </summary>
		private string lastLookupUrl = null;
		private string lastServiceProxyUrl = null;
		private Thread managementThread = null;
		/// <summary>
		/// Created in init and walked in list order by the management thread on every cycle.
		/// </summary>
		protected internal List<IManagementJob> managementJobs = null;
		
		/// <summary>
		/// Guarded by locking on the list itself. The constructor seeds it with a
		/// StatisticCallListener, shutdown clears it, and init does not add anything back.
		/// </summary>
		private List<CallListener> callListeners = new List<CallListener>();
		
		/// <summary>
		/// Volatile so that the caller threads and the management thread see flag changes without
		/// taking a lock.
		/// </summary>
		protected internal volatile bool _isInitialized = false;
		protected internal volatile bool _isShutdownInProgress = false;

		/// <summary>
		/// getNodeWriter creates the parent directory when it is missing and opens the file with
		/// append set to false, so each write replaces the previous content. getNodesReader throws
		/// if the file does not exist, which callers can check first with exists.
		/// </summary>
		protected internal class LocalNodesFile : ILocalNodesFile {
			public StreamReader getNodesReader() {
				return new StreamReader(getNodesFile().FullName);
			}
			public StreamWriter getNodeWriter() {
				if (!getNodesFile().Directory.Exists) {
					getNodesFile().Directory.Create();
				}
				return new StreamWriter(getNodesFile().FullName, false);
			}
			public string getPath() {
				return getNodesFile().FullName;
			}
			public bool exists() {
				return File.Exists(getNodesFile().FullName);
			}
		}

		/// <summary>
		/// nodesManager must be assigned before logSettings runs, because logSettings reads the
		/// active cluster name from it.
		/// </summary>
		protected internal AbstractLocator(ClusterNodesManager nodesManager) {
			this.nodesManager = nodesManager;
			logSettings();
			callListeners.Add(new StatisticCallListener());
		}
		
		/// <summary>
		/// Returns immediately when the locator is already initialized. The job list is filled
		/// before the thread starts because Run iterates it straight away. The settings update job
		/// is added first, so it runs before nodesManager in every cycle.
		/// </summary>
		internal virtual void init() {
			
			if (isInitialized()) {
				return;
			}
			managementJobs = new List<IManagementJob>();
			managementJobs.Add(ArtesSettings.UPDATE_SERVER_SETTINGS);
			managementJobs.Add(nodesManager);
			ManagementThread runner = new ManagementThread(this);
			managementThread = new Thread(new ThreadStart(runner.Run));
			managementThread.Name = "LocatorManagmentThread";
			// A background thread does not keep the process alive when the application exits.
			managementThread.IsBackground = true;
			managementThread.Start();
			
			_isInitialized = true;
			
			// Any exception during monitoring startup is swallowed, so init still completes and
			// the locator stays usable without monitoring.
			try {
				if (ArtesSettings.isMonitoringOn()) {
					com.daltenor.artes.imon.jmx.Host.registerAsMXBean();
					com.daltenor.artes.imon.jmx.Process.registerAsMXBean();
					registerAsMXBean();
					MonitorAgent.startAgent();
				}
			} catch (Exception) {
			}
		}
		
		private void registerAsMXBean() {
			try {
				MBeanServer mbs = ManagementFactory.getPlatformMBeanServer();
				mbs.registerMBean(MBEAN_OBJECT_NAME, this);
			} catch (Exception e) {
				LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.WARN, "MBean registration for locator failed", e);
			}
		}
		
		/// <summary>
		/// The millis-per-second value is logged only when it differs from 1000. The balancing
		/// interval is logged only when load balancing is on, and falls back to the default
		/// constant when the property is unset.
		/// </summary>
		private void logSettings() {
			
			if (ArtesSettings.getMillisPerSecond() != 1000) {
			    LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG, "ARTES works with " + ArtesSettings.getMillisPerSecond() + " millis per second.");
			}
			
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Connected to cluster: " + nodesManager.getActiveClusterName());
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Configured clusternodes: " + ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_CLUSTERNODES));
	    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "AppType: " + getAppType());
	    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "AppId: " + getAppId());
	    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Temp directory: " + ArtesSettings.getTempDir().FullName);
	    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Properties directory: " + ArtesSettings.getPropDir().FullName);
	    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Pid: " + System.Diagnostics.Process.GetCurrentProcess().Id);
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Canonical hostname: " + Dns.GetHostName());
	    	
			HttpConnectionMgr connectionManager = HttpConnectionMgr.getInstance();
	    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "HTTP(S) Proxy: " + ((connectionManager.getHttpProxy() != null) ? connectionManager.getHttpProxy() : "no proxy configured"));
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Communication is " + (ArtesSettings.isSecure() ? "SECURE (https)" : "UNSECURE (http)"));
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "ConnectionTimeOut: " + ArtesSettings.getConnectionTimeOut());
			
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Failover is " + (ArtesSettings.isFailoverOn() ? "ON" : "OFF"));
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Load balancing is " + (ArtesSettings.isLoadBalancingOn() ? "ON" : "OFF"));
			
			if (ArtesSettings.isLoadBalancingOn()) {
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Load balancing interval: " + ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_IHAS_BALANCINGINTERVAL, Convert.ToString(ArtesConstants.DEFAULT_ARTES_BALANCING_INTERVAL)));
			}
			
			if (!ArtesSettings.isMonitoringOn()) {
		    	LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Monitoring agent is OFF");
		    }
		}

		/// <summary>
		/// Concatenates the default cluster node URLs without a separator, computes an Adler32
		/// checksum over the UTF-8 bytes and formats it as lowercase hex. For example, a checksum
		/// of 305419896 gives the file ".nodes_&lt;appId&gt;_12345678" in the temp directory.
		/// </summary>
		private static FileInfo getNodesFile() {
			if (nodesFile == null) {
				StringBuilder nodesURLAsString = new StringBuilder();
				foreach (Uri url in ArtesSettings.getDefaultClusterNodes()) {
					nodesURLAsString.Append(url.ToString());
				}
				UTF8Encoding encoder = new UTF8Encoding();
				Adler32 adlerChecksumCreator = new Adler32();
				adlerChecksumCreator.Update(encoder.GetBytes(nodesURLAsString.ToString()));
				// The x1 format pads to at least one digit only, so a checksum of 0xABCD becomes
				// "abcd" rather than "0000abcd".
				String checksum = String.Format("{0:x1}", adlerChecksumCreator.Value);
				nodesFile = new FileInfo(ArtesSettings.getTempDir() + "\\" + ".nodes_" + ArtesSettings.getAppId() + "_" + checksum);
			}
			return nodesFile;
		}
		
		internal string getLastLookupUrl() {
			return lastLookupUrl;
		}
		
		internal string getLastServiceProxyUrl() {
			return lastServiceProxyUrl;
		}
		
		public bool isInitialized() {
			return _isInitialized;
		}
		
		public bool isShutdownInProgress() {
			return _isShutdownInProgress;
		}
		
		public string getClusterName() {
			return nodesManager.getActiveClusterName();
		}
		
		public string getAppType() {
			return ArtesSettings.getAppType();
		}
		
		public string getAppId() {
			return ArtesSettings.getAppId();
		}
		
		public int getNrOfNodes() {
		    return nodesManager.getClusterList().size();
		}
		
		/// <summary>
		/// Re-runs the nodes manager's initialization to rebuild its cluster node list.
		/// </summary>
		public void resetClusterNodes() {
			nodesManager.initialize();
		}

		/// <summary>
		/// _isShutdownInProgress is true only while this method runs, because it is reset at the
		/// end. The listeners are cleared under the same lock the other listener methods use.
		/// </summary>
		public virtual void shutdown() {
			_isShutdownInProgress = true;
			lock(callListeners) {
				callListeners.Clear();
			}
			MonitorAgent.shutdown();
			if (managementThread != null) {
				managementThread.Abort();
				// Waits at most five scaled seconds for the thread to end, which is 5000 ms at the
				// default of 1000 millis per second.
				managementThread.Join(5 * (int)ArtesSettings.getMillisPerSecond());
				managementThread = null;
			}
			_isInitialized = false;
			_isShutdownInProgress = false;
		}
		
		/// <summary>
		/// The service name is the attribute's urlContext followed directly by its serviceName, so
		/// "svc/" plus "Orders" gives "svc/Orders". A LookupException is thrown when the interface
		/// has no ServiceDescription attribute.
		/// </summary>
		public IMethodCaller lookup(Type interfaceClass) {
			object[] descriptions = interfaceClass.GetCustomAttributes(typeof(ServiceDescription), false);
			ServiceDescription desc = descriptions.Length > 0 ? (ServiceDescription)descriptions[0] : null;
			if (desc == null) {
				throw new LookupException("Interface " + interfaceClass.Name + " is not annotated with service description.");
			}
			string serviceName = desc.urlContext() + desc.serviceName();
			return lookup(interfaceClass, serviceName);
		}
	
		/// <summary>
		/// internalLookup runs first, so a service that cannot be resolved throws before any
		/// failover wrapper is created. The wrapper receives that first router together with the
		/// interface and the service name.
		/// </summary>
		public IMethodCaller lookup(Type interfaceClass, string serviceName) {
			lastLookupUrl = null;
			lastServiceProxyUrl = null;
	
			IMethodCaller serviceRef = null;
			
			IMethodCaller callRouter = internalLookup(interfaceClass, serviceName);
			
			if (ArtesSettings.isFailoverOn() || ArtesSettings.isLoadBalancingOn()) {
				try {
					serviceRef = new FailoverMethodCaller(this, callRouter, interfaceClass, serviceName);
	    		} catch (Exception t) {
	    			throw new LookupException("Unable to create FailoverProxy", t);
	    		}
	    	} else {
	    		serviceRef = callRouter;	
	    	}
	    	return serviceRef;
		}
	
		private IMethodCaller internalLookup(Type interfaceClass, string serviceName) {
			if (interfaceClass == null) {
				throw new LookupException("Invalid interfaceClass argument");
			}
	
			object[] interfaceInfos = interfaceClass.GetCustomAttributes(typeof(ServiceDescription), false);
			ServiceDescription interfaceInfo = interfaceInfos.Length > 0 ? (ServiceDescription)interfaceInfos[0] : null;
			// strictCompatibility defaults to true when the interface carries no
			// ServiceDescription attribute.
			bool strictCompatibility = interfaceInfo == null || interfaceInfo.strictCompatibility();
	
			if (serviceName == null || serviceName.Length == 0) {
				throw new LookupException("Invalid serviceName argument");
			}
	
			RemoteClusterList clusterList = nodesManager.getClusterList();
			IList<RemoteClusterNode> clusterNodeList = clusterList.getClusterNodesAsList();
			if (clusterNodeList.Count == 0) {
				throw new LookupException("No cluster node(s) available.");
			}
				
			IList<Uri> nodeUrls = clusterList.getAllURLs();
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "Number of available node(s) for lookup: " + nodeUrls.Count);
	
			IList<ClusterService> serviceList = null;
			Exception lookupException = null;
			List<string> errorMessages = new List<string>();
			
		    // Asks the nodes in list order and stops at the first one that returns a non-empty
		    // service list. A node that answers with an empty list is recorded in errorMessages
		    // and the loop moves on. A request exception is logged and kept as the cause for a
		    // later failure.
		    foreach (Uri url in nodeUrls) {
		    	try {
		    		serviceList = requestServiceList(url, serviceName);
		    		lastLookupUrl = url.ToString();
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "Lookup request done at url: " + url.ToString());
		    	} catch (Exception e) {
		    		lookupException = e;
		    		LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Lookup request failed at url: " + url.ToString(), e);
		    	}
				if (serviceList != null) {
					// Save the last access time of this node
					clusterList.getRemoteClusterNodeForUrl(url).setLastAccess(Tools.currentTimeMillis());
					
					// Service available on cluster node
					if (serviceList.Count > 0) {
						break;
					}
					errorMessages.Add(url.ToString());
				}
			}
	
	        // The thrown exception carries the last request exception, which is null when every
	        // node answered but none knew the service.
	        if ((serviceList == null) || (serviceList.Count == 0)) {
	        	throw new LookupException("Service '"+ serviceName + "' not found.", lookupException);
	        }
	
			LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "Service '" + serviceName + "' available on " + serviceList.Count + " nodes.");
			
        	// Nodes that did not know the service are logged only after the service has been found
        	// on another node.
        	foreach (string msg in errorMessages) {
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "ClusterNodeUrl '" + msg + "' did not know the service '" + serviceName + "'");
			}
	
	        string serviceUrl = null;
	
	        foreach (ClusterService service in serviceList) {
	
				int nodeId = service.getNodeId();
				
				RemoteClusterNode node = clusterList.getById(nodeId);
				if (node != null) {
					Uri nodeUrl = node.getCurrentUrl();
					if (nodeUrl != null && isServiceStateOk(nodeUrl, serviceName)) {
						serviceUrl = nodeUrl.ToString() + serviceName;
					} else {
						IList<Uri> alternativeNodeUrls = clusterList.getAllAlternativeUrlsForNodeId(nodeId);
						foreach (Uri altNodeUrl in alternativeNodeUrls) {
							if (altNodeUrl != null && isServiceStateOk(altNodeUrl, serviceName)) {
								serviceUrl = altNodeUrl.ToString() + serviceName;
								break;
							}
						}
					}
					if (serviceUrl != null) {
						break;
					}
				} else {
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "No node found for nodeId '" + nodeId + "'.");
				}
			}
		
			if (serviceUrl == null) {
				throw new LookupException("Service '" + serviceName + "' not reachable.");
			}
			
			IMethodCaller callRouter = null;
			
			try {
				// Passes the shared callListeners list itself, not the copy that getCallListeners
				// returns.
				callRouter = getMethodCaller(serviceUrl, callListeners, interfaceClass, strictCompatibility);
				lastServiceProxyUrl = serviceUrl;
			} catch (Exception e) {
				throw new LookupException("Unable to create protocol proxy for " + serviceUrl, e);
			}

			return callRouter;
		}
		
		public int getNrOfClusterNodes() {
			return nodesManager.getClusterList().size();
		}
		
		public IList<System.Uri> getCurrentClusterNodeUrls() {
			return nodesManager.getClusterList().getCurrentClusterNodeUrls();
		}
		
		protected abstract IMethodCaller getMethodCaller(string url, List<CallListener> callListeners, Type interfaceClass, bool strictCompatibility);
		
		/// <summary>
		/// Returns a copy taken under the lock, so callers can iterate it while other threads
		/// register listeners.
		/// </summary>
		protected List<CallListener> getCallListeners() {
			lock(callListeners) {
				List<CallListener> copiedCallListeners = new List<CallListener>(callListeners);
				return copiedCallListeners;
			}
		}
		
		/// <summary>
		/// A listener already in the list, by Contains and therefore Equals, is not added a second
		/// time.
		/// </summary>
		public void registerCallListener(CallListener callListener) {
			lock(callListeners) {
				if (!callListeners.Contains(callListener)) {
					callListeners.Add(callListener);
				}
			}
		}
		
		/// <summary>
		/// Builds a GET request of the form nodeUrl + resolve context + "?" followed by the
		/// service, appId, optional appType, host and pid parameters. HTTP and parse exceptions are
		/// not caught here, so they reach internalLookup, which logs them and tries the next node.
		/// </summary>
		private IList<ClusterService> requestServiceList (Uri nodeUrl, string serviceName) {
			
			IList<ClusterService> serviceList = null;
			StringBuilder urlBuilder = new StringBuilder();
			urlBuilder.Append(nodeUrl.ToString());
			urlBuilder.Append(ArtesConstants.ARTES_RESOLVE_CONTEXT);
			urlBuilder.Append("?");
			urlBuilder.Append(ArtesConstants.ARTES_LOOKUP_SERVICE_PARAMETER);
			urlBuilder.Append("=");
			urlBuilder.Append(serviceName);
			urlBuilder.Append("&");
			urlBuilder.Append(ArtesConstants.ARTES_LOOKUP_APPID_PARAMETER);
			urlBuilder.Append("=");
			urlBuilder.Append(ArtesSettings.getAppId());
			// The appType parameter is left out entirely when the app type is null or empty.
			if ((ArtesSettings.getAppType() != null) && (ArtesSettings.getAppType().Length > 0)) {
				urlBuilder.Append("&");
				urlBuilder.Append(ArtesConstants.ARTES_LOOKUP_APPTYPE_PARAMETER);
				urlBuilder.Append("=");
				urlBuilder.Append(ArtesSettings.getAppType());
			}
			urlBuilder.Append("&");
			urlBuilder.Append(ArtesConstants.ARTES_LOOKUP_HOST_PARAMETER);
			urlBuilder.Append("=");
			urlBuilder.Append(Tools.getHostName());
			urlBuilder.Append("&");
			urlBuilder.Append(ArtesConstants.ARTES_LOOKUP_PID_PARAMETER);
			urlBuilder.Append("=");
			urlBuilder.Append(ArtesSettings.getPid());
			
			string serviceListAsString = HttpConnectionMgr.getInstance().doGetRequest(urlBuilder.ToString(), ArtesSettings.getConnectionTimeOut());
			serviceList = XML_SERVICELIST_FORMATTER.parse(serviceName, serviceListAsString);
			
			return serviceList;
		}
		
		/// <summary>
		/// Returns true only when the parsed state equals REGISTERED. Every exception is caught and
		/// logged, so an unreachable node or an unparsable reply simply counts as not OK.
		/// </summary>
		private bool isServiceStateOk (Uri nodeUrl, string serviceName) {
			bool isServiceOk = false;
			string url = nodeUrl.ToString() + serviceName;
			
			try {
				string serviceStateAsString = HttpConnectionMgr.getInstance().doGetRequest(url + ArtesConstants.ARTES_RESTFUL_TYPE_MACHINE_EXPR, ArtesSettings.getConnectionTimeOut());
				ServiceState state = XML_SERVICESTATE_FORMATTER.parse(serviceStateAsString);
				if (state.Equals(ServiceState.REGISTERED)) {
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Service lookup successful. Url=" + url + ", state=" + state.ToString());
					isServiceOk = true;
				} else {
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "Service " + url + " not registered (" + state.ToString() + ").");
				}
			} catch (ArtesException e) {
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Invalid service state received from " + url + ": " + e.Message);
			} catch (Exception e) {
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Unable to request service state from " + url + ": " + e.Message);
			}
			
			return isServiceOk;
		}
	
		private class ManagementThread {
			
			private AbstractLocator locator = null;
			
			internal ManagementThread(AbstractLocator locator) {
				this.locator = locator;
			}
			
			/// <summary>
			/// Runs each job in turn and logs the failure of any single job without skipping the
			/// rest. It then sleeps for the configured number of scaled seconds, one Sleep per
			/// second, so 30 at 1000 millis per second means 30 sleeps of 1000 ms. The interval is
			/// read again every cycle. The bare catch ends the loop on the abort from shutdown, and
			/// also on any exception that escapes a job's try, such as int.Parse failing on a
			/// non-numeric interval.
			/// </summary>
			public void Run() {
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Artes Management Thread started.");
				try {
					for (;;) {
						foreach (IManagementJob job in locator.managementJobs) {
							try {
								LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG, "execute " + job.GetType().Name);
								job.execute(locator);
							} catch (Exception e) {
								LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Error during artes management job executing.", e);
							}
						}
						
						int sleepingTime = int.Parse(ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_CLIENT_INTERVAL_BASE, Convert.ToString(ArtesConstants.DEFAULT_ARTES_CLIENT_INTERVAL_BASE)));
						for (int i = 0; i < sleepingTime; i++) {
							Thread.Sleep((int)ArtesSettings.getMillisPerSecond());
						}
					}
				} catch {
					//ThreadAbortException
				}
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, "Artes Management Thread stopped.");
			}
		}
	}

}
