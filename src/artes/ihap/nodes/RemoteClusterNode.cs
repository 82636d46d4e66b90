/*
 * Wraps a remote cluster node together with the URL used to reach it. It keeps both the URL it was
 * created with and a current URL that callers may replace or set to null. The constructor
 * validates the initial URL against the http/https schemes and the ipv6 flag, and records whether
 * the host is a name or a literal IP address. Equality and hashing rest only on the node id of the
 * wrapped ClusterNode. The nested comparator orders nodes by most recent access, then hostname
 * URLs before IP URLs, then host, then node id, so a sorted list starts with the preferred node.
 */
namespace com.daltenor.artes.ihap.nodes {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using ComVisible = System.Runtime.InteropServices.ComVisibleAttribute;
	using ClusterNode = com.daltenor.util.platform.ClusterNode;
	using DaltenorIPUtils = com.daltenor.util.platform.DaltenorIPUtils;
	using ListenEndpoint = com.daltenor.util.platform.ListenEndpoint;
	using LogHandler = com.daltenor.util.logging.LogHandler;
	using LogLevel = com.daltenor.util.logging.LogLevel;

	[ComVisible(false)]
	public class RemoteClusterNode {

		/// <summary>
		/// Shared by all instances and set by the first constructor call from the hash of the local
		/// host name; -1 means it has not been computed yet. If the host name lookup throws, a
		/// random value in 42..41999 is used instead.
		/// </summary>
		private static int hostHash = -1;

		private System.Uri initialUrl;

		/// <summary>
		/// Starts equal to initialUrl; ToString treats a null value here as an inactive node.
		/// </summary>
		private System.Uri currentUrl;

		private ClusterNode clusterNode;

		private bool secure;

		private bool ipv6;

		// the last successful access to this node measured as milliseconds since
		// 00:00:00 UTC 1.1.1970
		private long lastAccess;

		/// <summary>
		/// @since 4.0
		/// </summary>
		private bool currentUrlIsAHostnameUrl;

		private long lastLocalNetworkAddressesQuery = -1L;

		private Dictionary<string, string> lastQueriedLocalNetworkAddresses = new Dictionary<string, string>();

		/// <summary>
		/// @since 2.0
		/// </summary>
		public RemoteClusterNode(System.Uri initialUrl, ClusterNode clusterNode, bool ipv6) {

			if (hostHash == -1) {
				try {
					hostHash = System.Net.Dns.GetHostName().GetHashCode();
				}catch (Exception) {
					Random rnd = new Random();
					hostHash = rnd.Next(42,42000);
				}
			}

			if (initialUrl == null) {
				throw new NullReferenceException("initUrl must not be null!");
			}
			// A Uri without a host is rejected here, which also guarantees that the bracket check
			// below can read the first character.
			if (initialUrl.Host.Length == 0) {
				throw new NullReferenceException("initUrl must have a hostname or ip address!");
			}
			if (!initialUrl.Scheme.Equals("http") && !initialUrl.Scheme.Equals("https")) {
				throw new System.ArgumentException("only http and https are supportet protocols!");
			}
			this.initialUrl = initialUrl;
			this.currentUrl = initialUrl;

			if (clusterNode == null) {
				throw new NullReferenceException("clusterNode must not be null!");
			}
			this.clusterNode = clusterNode;
			this.ipv6 = ipv6;
			// Access time starts from the node's last update, so a fresh wrapper sorts by that
			// value in the comparator until setLastAccess is called.
			this.lastAccess = clusterNode.getLastUpdate();
			this.secure = initialUrl.Scheme.Equals("https");

			StringBuilder hostname = new StringBuilder(initialUrl.Host);
			// Uri.Host keeps the brackets around an IPv6 literal, as in '[fe80::1]'; both are
			// stripped so the IP helpers see 'fe80::1'.
			if (hostname.ToString().ToCharArray()[0]=='[') {
				hostname.Remove(0, 1);
				hostname.Remove(hostname.Length-1, 1);
			}
			this.currentUrlIsAHostnameUrl = !DaltenorIPUtils.isIpAddressString(hostname.ToString());
			if (!this.currentUrlIsAHostnameUrl) {
				if (DaltenorIPUtils.isIPv6Address(hostname.ToString()) != this.ipv6) {
					throw new System.ArgumentException("ipv6 flag does not match current protocol in Uri!");
				}
			}

		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public void setCurrentUrl(System.Uri currentUrl) {
			this.currentUrl = currentUrl;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public void setCurrentUrlIsAHostnameUrl(bool currentUrlIsAHostnameUrl) {
			this.currentUrlIsAHostnameUrl = currentUrlIsAHostnameUrl;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual System.Uri getCurrentUrl() {
			return currentUrl;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual ClusterNode getClusterNode() {
			return clusterNode;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual bool isSecure() {
			return secure;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual long getLastAccess() {
			return lastAccess;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual void setLastAccess(long lastAccess) {
			this.lastAccess = lastAccess;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual bool isCurrentUrlIsAHostnameUrl() {
			return currentUrlIsAHostnameUrl;
		}

		/// <summary>
		/// Two wrappers are equal when their ClusterNodes share a node id, whatever their URLs or
		/// access times. GetHashCode returns that same id, keeping hashed lookups consistent with
		/// this.
		/// </summary>
		public override bool Equals(object obj) {

			if (obj == null) {
				return false;
			}
			if (this == obj) {
				return true;
			}
			if (this.GetType() != obj.GetType()) {
				return false;
			}

			RemoteClusterNode cn = (RemoteClusterNode) obj;
			if (this.getClusterNode().getNodeId() != cn.getClusterNode().getNodeId()) {
				return false;
			}

			return true;
		}

		public override int GetHashCode() {
			return getClusterNode().getNodeId();
		}

		public override String ToString() {

			StringBuilder urlString = new StringBuilder();
			// A null current URL marks the node inactive. The text then shows the first hostname
			// URL for the node's protocol, else the first IP URL, else the initial URL, followed
			// by '-inactive'.
			if (currentUrl == null) {
				IList<System.Uri> urls;
				if (secure) {
					urls = getClusterNode().getHttpsHostnameUrls(ipv6);
					if (urls.Count==0) {
						urls = getIPUrls(true, ipv6);
					}
				} else {
					urls = getClusterNode().getHttpHostnameUrls(ipv6);
					if (urls.Count == 0) {
						urls = getIPUrls(false, ipv6);
					}
				}
				if (urls.Count==0) {
					urlString.Append(initialUrl.ToString());
				} else {
					urlString.Append(urls[0].ToString());
				}
				urlString.Append("-inactive");
			} else {
				urlString.Append(currentUrl.ToString());
			}
			return urlString.ToString();
		}

		/// <summary>
		/// @since 2.0
		/// </summary>
		public IList<System.Uri> getIPUrls(bool secure, bool ipv6) {
			// When the setting is absent it defaults to "false", and URLs are then built from the
			// listen endpoints. A value other than true or false (in any case) makes Boolean.Parse
			// throw a FormatException.
			if (!Boolean.Parse(ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_IHAS_IGNORENETWORKPREFIX, "false"))) {

				//filter the addresses by ipv4&6 and http&https
				List<System.Uri> combinedIpUrls = new List<System.Uri>();
				IList<ListenEndpoint> endpoints = getClusterNode().getListenEndpoints();
				foreach (ListenEndpoint listenEndpoint in endpoints) {
					// Only endpoints that match both requested flags are kept; for example,
					// secure=true with ipv6=false keeps only HTTPS IPv4 endpoints.
					if (secure != listenEndpoint.isSecure() || ipv6 != listenEndpoint.isIpv6()) {
						continue;
					}
					try {
						// The node's context is resolved against the endpoint URL, so the result
						// points at the service context on that endpoint.
						System.Uri endpointUri = new System.Uri(listenEndpoint.toUrl(), getClusterNode().getContext());
						try {
							// Inserting at index 0 returns the endpoints in reverse of their
							// listed order: endpoints A, B give [B, A].
							combinedIpUrls.Insert(0, endpointUri);
						}catch (Exception) {
							combinedIpUrls.Add(endpointUri);
						}
					} catch (System.UriFormatException) {
						// An endpoint whose URL can't be built is logged and skipped, so the
						// result may be shorter than the list of matching endpoints, or empty.
						LogHandler.log(LogLevel.WARN, "Can't construct new URL for URL:'"+listenEndpoint.toUrl().ToString()+"' and context:'"+clusterNode.getContext()+"'");
					}

				}

				return combinedIpUrls;
			}
			else {
				if(secure) {
					return getClusterNode().getHttpsIPUrls(ipv6);
				} else {
					return getClusterNode().getHttpIPUrls(ipv6);
				}

			}
		}

		public class RemoteClusterNodeComparator : IComparer<RemoteClusterNode> {

			public virtual int Compare(RemoteClusterNode o1, RemoteClusterNode o2) {

				// A null entry sorts after any node.
				if (o1 == null) {
					return 1;
				} else if (o2 == null) {
					return -1;
				} else if ((object) o1 == (object) o2) {
					return o1.getClusterNode().getNodeId().CompareTo(o2.getClusterNode().getNodeId());
				} else if (o1.getLastAccess() < o2.getLastAccess()) {
					return 1;
				} else if (o1.getLastAccess() > o2.getLastAccess()) {
					return -1;
				} else {

					// On equal access times, a node reached by hostname sorts before one reached
					// by IP address.
					if (o1.isCurrentUrlIsAHostnameUrl()) {
						if (!o2.isCurrentUrlIsAHostnameUrl()) {
							return -1;
						}
					} else {
						if (o2.isCurrentUrlIsAHostnameUrl()) {
							return 1;
						}
					}

					// A node without a current URL has no host and sorts before nodes that have one.
					string host1 = o1.getCurrentUrl() == null ? null : o1.getCurrentUrl().Host;
					string host2 = o2.getCurrentUrl() == null ? null : o2.getCurrentUrl().Host;
					// string.Compare orders the host names by culture-sensitive rules.
					int result = string.Compare(host1, host2);
					if (result < 0) {
						return -1;
					} else if (result > 0) {
						return 1;
					} else {
						// now we have a fair and unique decission 
						result = o1.getClusterNode().getNodeId().CompareTo(o2.getClusterNode().getNodeId());
						// The node id breaks any remaining tie, so two nodes compare as 0 only
						// when they share an id.
						return result;
					}
				}

			}

		}

	}
}
