using com.daltenor.util.logging;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace com.daltenor.util.platform
{

	/// <summary>
	/// Information about a cluster node, including all <seealso cref="ListenEndpoint"/>s that
	/// allow clients to connect to it.
	/// 
	///<p>
	/// Instances of this class are used as data transfer objects and are not thread-safe.
	///</p>
	/// </summary>
	[ComVisible(false)]
	public class ClusterNode
	{
		/// <summary>
		/// Orders nodes by last update time, oldest first, and falls back to the ordinal order of
		/// the node id text so that distinct nodes with equal timestamps never compare as equal.
		/// </summary>
		public class LastAccessComparator : IComparer<ClusterNode>
		{
			public virtual int Compare(ClusterNode o1, ClusterNode o2)
			{
				if (o1 == null || o2 == null)
				{
					throw new System.NullReferenceException();
				}

				if (o1 == o2)
				{
					return 0;
				}

				if (o1.lastUpdate < o2.lastUpdate)
				{
					return -1;
				}
				else if (o1.lastUpdate > o2.lastUpdate)
				{
					return 1;
				}

				// Equal timestamps: ToString is the node id, so two nodes with the same id and
				// time return 0 here even if they are different instances.
				return string.CompareOrdinal(o1.ToString(), o2.ToString());
			}
		}


		//~ Instance fields ------------------------------------------------------

		private string clusterName;
		private int nodeId;
		private string canonicalHostName;
		private List<ListenEndpoint> endpoints;
		private static readonly object syncObj = new object();
		private string context;
		private LoadMeasure load;

		/// <summary>
		///Milliseconds since midnight, January 1, 1970 UTC the node was
		///last updated.
		/// </summary>
		private long lastUpdate = -1L;

		//~ Constructors ---------------------------------------------------------

		/// <summary>
		/// Creates an instance of the ClusterNode. The nodeId will be calculated.
		/// </summary>
		/// <param name="clusterName"> name of the host's cluster </param>
		/// <param name="canonicalHostName"> host address of the cluster
		/// node </param>
		/// <param name="endpoints"> list of <seealso cref="ListenEndpoint"/>s, identifying
		/// available means to connect to this node </param>
		/// <param name="platformSetupName">  </param>
		/// <param name="platformInstanceDir">  </param>
		/// <param name="context">  </param>
		/// <param name="load"> measurement of cluster node load
		///  <code>0.0</code> represents no load and <code> 10.0</code> represents
		/// 	 the maximum load unit. Times to complete works will got worse when using a
		/// 	 higher load value for applications.
		///  
		///  If null is passed, no load information will be available through
		///  getLoad().
		///  </param>
		/// <param name="lastUpdated"> time the node was last updated </param>
		public ClusterNode(string clusterName, string canonicalHostName, 
			List<ListenEndpoint> endpoints, 
			string platformSetupName, string platformInstanceDir,
			string context, LoadMeasure load, long lastUpdated) : this(clusterName, canonicalHostName, endpoints, platformSetupName, platformInstanceDir, context, 0, load, lastUpdated)
		{
		}

		/// <summary>
		/// Creates an instance of the ClusterNode for initialization in IHAS.
		/// </summary>
		/// <param name="clusterName"> </param>
		/// <param name="canonicalHostName"> </param>
		/// <param name="endpoints"> </param>
		public ClusterNode(string clusterName, string canonicalHostName, List<ListenEndpoint> endpoints, string context, int nodeId, long lastUpdated) : this(clusterName, canonicalHostName, endpoints, null, null, context, nodeId, null, lastUpdated)
		{
		}

		/// <summary>
		/// All public constructors land here. A nodeId of 0 means "derive the id", which is why
		/// setup name and instance dir are then required.
		/// </summary>
		private ClusterNode(string clusterName, string canonicalHostName, 
			List<ListenEndpoint> endpoints, 
			string platformSetupName, string platformInstanceDir,
			string context, int nodeId, LoadMeasure load, long lastUpdated)
		{
			if (clusterName == null)
			{
				throw new System.ArgumentException("clusterName must not be null.");
			}
			this.clusterName = clusterName;

			if (canonicalHostName == null)
			{
				throw new System.ArgumentException("canonicalHostName must not be null.");
			}
			this.canonicalHostName = canonicalHostName;

			if (endpoints == null)
			{
				this.endpoints = new List<ListenEndpoint>();
			}
			else
			{
				// Copies the caller's list before sorting, so the caller's list is neither
				// reordered nor shared.
				this.endpoints = new List<ListenEndpoint>(endpoints);
				this.endpoints.Sort(new ListenEndpoint.ListenEndpointComparator());
			}

			if (nodeId == 0 && (platformSetupName == null || platformInstanceDir == null))
			{
				throw new System.ArgumentException("platformSetupName and platformInstanceDir must not be null when nodeId is 0.");
			}

			if (context == null)
			{
				throw new System.ArgumentException("context must not be null.");
			}
			// The context is appended directly after the port when building URLs, so it must begin
			// with a slash to form a valid path.
			if (context.Length == 0 || context[0] != '/')
			{
				throw new System.ArgumentException("context have to be started by a forward slash (/).");
			}
			this.context = context;

			if (nodeId != 0)
			{
				this.nodeId = nodeId;
			}
			else
			{ // generate nodeId by calc.
				// The id is derived from host, setup name, instance dir and context joined with
				// '|', so the same four values give the same id in every process.
				// The hash is computed from the characters, independent of string.GetHashCode.
				StringBuilder sb = new StringBuilder();
				sb.Append(canonicalHostName);
				sb.Append("|");
				sb.Append(platformSetupName);
				sb.Append("|");
				sb.Append(platformInstanceDir);
				sb.Append("|");
				sb.Append(context);
				int hashCode = stableHash(sb.ToString());
				// ensure that it is not in conflict with management node ID 0
				this.nodeId = hashCode == 0 ? 1 : hashCode;
			}

			this.load = load;
			this.lastUpdate = lastUpdated;
		}

		private static int stableHash(string s)
		{
			int h = 0;
			foreach (char c in s)
			{
				h = unchecked(h * 31 + c);
			}
			return h;
		}

		public virtual string getClusterName()
		{
			return clusterName;
		}

		public virtual int getNodeId()
		{
			return nodeId;
		}

		public virtual string getCanonicalHostName()
		{
			return canonicalHostName;
		}

		public virtual string getContext()
		{
			return context;
		}


		/// <summary>
		/// Returns the internal list itself, not a copy; changes by the caller bypass the lock and
		/// the sort order.
		/// </summary>
		public IList<ListenEndpoint> getListenEndpoints()
		{
			return endpoints;
		}

		public void setListenEndpoints(IList<ListenEndpoint> newEndpoints)
		{
			// The lock object is static, so this serializes against every ClusterNode instance,
			// not just this one.
			lock (syncObj)
			{
				List<ListenEndpoint> copy = newEndpoints == null ? null : new List<ListenEndpoint>(newEndpoints);
				endpoints.Clear();

				// A null argument leaves the node with no endpoints rather than keeping the old
				// ones.
				if (copy == null)
				{
					return;
				}

				endpoints.AddRange(copy);
				endpoints.Sort(new ListenEndpoint.ListenEndpointComparator());
			}
		}

		public virtual LoadMeasure getLoad()
		{
			return load;
		}

		public virtual void setLoad(LoadMeasure load)
		{
			this.load = load;
		}

		public virtual long getLastUpdate()
		{
			return lastUpdate;
		}

		public virtual void setLastUpdate(long lastUpdate)
		{
			this.lastUpdate = lastUpdate;
		}

		/// <summary>
		/// Return if the clusterNode matches with the specified URL. If <code>urlString</code> is <code>null</code>
		/// or empty than it is always <code>false</code>. Currently only http and https are supported.
		/// </summary>
		/// <param name="urlString"> url string that is to be tested
		/// </param>
		/// <returns> if clusternode is reachable by a specified URL. </returns>
		public virtual bool isURLMatching(string urlString)
		{
			if (urlString == null || urlString.Length == 0)
			{
				return false;
			}

			lock (syncObj)
			{
				foreach (Uri url in getAllUrls())
				{
					// Compares the full URL text exactly, so a trailing slash or different host
					// case will not match.
					if (url.ToString().Equals(urlString))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// http hostname url </summary>
		public IList<Uri> getHttpHostnameUrls(bool ipv6)
		{
			return constructHostnameUrls(false, ipv6);
		}

		/// <summary>
		/// https hostname url </summary>
		public IList<Uri> getHttpsHostnameUrls(bool ipv6)
		{
			return constructHostnameUrls(true, ipv6);
		}

		/// <summary>
		/// list of all ip-address http urls </summary>
		public IList<Uri> getHttpIPUrls(bool ipv6)
		{
			return constructIpUrls(false, ipv6);
		}

		/// <summary>
		/// list of all ip-address https urls </summary>
		public IList<Uri> getHttpsIPUrls(bool ipv6)
		{
			return constructIpUrls(true, ipv6);
		}

		/// <summary>
		/// All possible urls from node. Hostname has higher priority. Ipv6 urls
		/// have smaller priority. Secure urls have smaller priority.
		/// </summary>
		/// <returns> list of all reachable uri </returns>
		public IList<Uri> getAllUrls()
		{
			// The order here is the priority order: http before https, IPv4 before IPv6, and
			// hostname URLs before IP URLs.
			List<Uri> allUrls = new List<Uri>();

			allUrls.AddRange(getHttpHostnameUrls(false));
			allUrls.AddRange(getHttpHostnameUrls(true));
			allUrls.AddRange(getHttpsHostnameUrls(false));
			allUrls.AddRange(getHttpsHostnameUrls(true));
			allUrls.AddRange(getHttpIPUrls(false));
			allUrls.AddRange(getHttpIPUrls(true));
			allUrls.AddRange(getHttpsIPUrls(false));
			allUrls.AddRange(getHttpsIPUrls(true));
			return allUrls;
		}

		/// <summary>
		/// Contructs for a cluster node a list of URL's. Each URL represents an
		/// IHAP Master Agent. It is based on the hostname of the cluster node, the
		/// port of the endpoint and the context.
		/// </summary>
		/// <returns> The method returns a list of URLs. </returns>
		private IList<Uri> constructHostnameUrls(bool secure, bool ipv6)
		{
			IList<Uri> result = new List<Uri>();
			lock (syncObj)
			{
				int port = -1;
				string protocol = null;
				if (secure)
				{
					protocol = "https";
				}
				else
				{
					protocol = "http";
				}
				foreach (ListenEndpoint endpoint in endpoints)
				{
					// Only endpoints whose secure and IPv6 flags both equal the requested ones are
					// used.
					if (secure != endpoint.isSecure() || ipv6 != endpoint.isIpv6())
					{
						continue;
					}
					port = endpoint.getPort();
					try
					{
						// A malformed host or context is logged and skipped, so the result can be
						// shorter than the matching endpoint count, or empty.
						result.Add(new Uri(protocol + "://" + canonicalHostName + ":" + port + context));
					}
					catch (System.UriFormatException)
					{
					  LogHandler.log (LogLevel.WARN, "Can't construct URL for 'protocol=" + protocol + "', 'host=" + canonicalHostName + "', 'port=" + port + "', 'context=" + context + "'");
					}
				}
			}

			return result;
		}

		private IList<Uri> constructIpUrls(bool secure, bool ipv6)
		{
			IList<Uri> result = new List<Uri>();

			lock (syncObj)
			{
				foreach (ListenEndpoint endpoint in endpoints)
				{
					if (secure != endpoint.isSecure() || ipv6 != endpoint.isIpv6())
					{
						continue;
					}
					try
					{
						// Resolves the context against the endpoint's base URL; because context
						// starts with '/', it replaces any path the endpoint URL carries.
						result.Add(new Uri(endpoint.toUrl(), context));
					}
					catch (System.UriFormatException)
					{
						LogHandler.log (LogLevel.WARN, "Can't construct new URL for URL:'" + endpoint.toUrl().ToString() + "' and context:'" + context + "'");
					}
				}
			}

			return result;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (this == obj)
			{
				return true;
			}

			if (GetType() != obj.GetType())
			{
				return false;
			}

			ClusterNode other = (ClusterNode) obj;

			// Identity is the node id alone; name, host, endpoints and load are ignored, which
			// matches GetHashCode returning the id.
			return nodeId == other.getNodeId();
		}
		public override int GetHashCode()
		{
			return nodeId;
		}

		public override string ToString()
		{
			return Convert.ToString(nodeId);
		}

	}

}
