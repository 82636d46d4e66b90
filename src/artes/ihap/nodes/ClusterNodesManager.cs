using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace com.daltenor.artes.ihap.nodes
{
	using ArtesException = com.daltenor.artes.ArtesException;
	using ArtesConstants = com.daltenor.artes.ArtesConstants;
	using ILocalNodesFile = com.daltenor.artes.ihap.ILocalNodesFile;
	using IhapLocator = com.daltenor.artes.ihap.IhapLocator;
	using IManagementJob = com.daltenor.artes.ihap.IManagementJob;
	using ArtesSettings = com.daltenor.artes.ArtesSettings;
	using HttpConnectionMgr = com.daltenor.artes.ihap.http.HttpConnectionMgr;
	using NodeListFormat = com.daltenor.artes.ihas.xml.NodeListFormat;
	using ClusterNode = com.daltenor.util.platform.ClusterNode;
	using Tools = com.daltenor.util.Tools;
	using LogHandler = com.daltenor.util.logging.LogHandler;
	using LogLevel = com.daltenor.util.logging.LogLevel;

	/// <summary>
	/// Representation of a cluster including the connectivity between the cluster nodes.
	/// </summary>
	internal class ClusterNodesManager : IManagementJob
	{
		//~ Static fields/initializers -------------------------------------------

		private static readonly NodeListFormat XML_NODELIST_FORMATTER = new NodeListFormat();

		//~ Instance fields ------------------------------------------------------

		private string activeClusterName = null;
		private bool secure;
		private bool ipv6;
		private RemoteClusterList clusterList;
		private ILocalNodesFile localNodesFile;
		private UpdateNodesList updateThread = null;

		//~ Constructors ---------------------------------------------------------

		/// <summary>
		/// Constructs and initializes a ClusterNodesManager instance.
		/// </summary>
		public ClusterNodesManager(ILocalNodesFile localNodesFile)
		{
			this.localNodesFile = localNodesFile;
			initialize();
		}

		//~ Methods --------------------------------------------------------------

		private void buildClusterListFromUrlList(IList<Uri> urls)
		{
			// Tries the URLs in order and stops at the first one that returns a node list;
			// failures are only logged, so an empty or fully failing list leaves clusterList
			// unchanged.
			foreach (Uri url in urls)
			{
				IList<ClusterNode> nodes = null;
				try
				{
					nodes = requestNodes(url);
					clusterList.replaceNodes(nodes);
					RemoteClusterNode remoteClusterNode = clusterList.getRemoteClusterNodeForUrl(url);
					if (remoteClusterNode != null)
					{
						remoteClusterNode.setLastAccess(Tools.currentTimeMillis());
					}
					// Refreshes the other nodes synchronously, skipping the node behind the URL
					// that just answered.
					updateClusterNodes(true, url);
					break;
				}
				catch (ArtesException e)
				{
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "URL '" + url.ToString() + "' doesn't work: " + e.Message);
				}
			}
		}

		/// <summary>
		/// Flag which signals secure or unsecure communication. </summary>
		/// <returns> Whether secure communication is requested or not. </returns>
		public bool isSecure()
		{
			return secure;
		}

		/// <summary>
		/// Initializes the <code>ClusterNodesManager</code> instance.
		/// </summary>
		public void initialize()
		{
			// Settings are read before the cluster list is built because RemoteClusterList takes
			// the secure and IPv6 flags at construction.
			List<Uri> urls = ArtesSettings.getDefaultClusterNodes();
			ipv6 = ArtesSettings.isIpv6();
			secure = ArtesSettings.isSecure();

			clusterList = new RemoteClusterList(secure, ipv6);
			buildClusterListFromUrlList(urls);

			// An empty list after trying every configured URL falls back to the saved file; a
			// successful fetch overwrites that file so it holds the latest good list.
			if (clusterList.size() == 0)
			{
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "None of the configured url's are able to request a cluster node list - try a fallback to temp file.");
				readNodesFromFile();
			}
			else
			{
				writeNodesToFile();
				LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.INFO, clusterList.size() + " cluster node(s) found for configured url(s).");
			}
		}

		/// <summary>
		/// Requests a list of <code>ClusterNodes</code>.
		/// </summary>
		/// <param name="nodesUrl"> The url where to request the cluster node list. </param>
		/// <returns> List of ClusterNodes where the nodesURL is contained </returns>
		/// <exception cref="ArtesException"> thrown if the URL can not be reached or no usage is possible. </exception>
		private IList<ClusterNode> requestNodes(Uri nodesUrl)
		{
			IList<ClusterNode> nodeList = new List<ClusterNode>();
			try
			{
				// The request path is appended to the URL text as is, so the node URL must already
				// end such that the two join correctly.
				string requestUrl = nodesUrl.ToString() + ArtesConstants.ARTES_NODES_REQUEST_MACHINE;
				string nodes = HttpConnectionMgr.getInstance().doGetRequest(requestUrl, ArtesSettings.getConnectionTimeOut());
				nodeList = XML_NODELIST_FORMATTER.parse(nodes);
				// clean up nodes of other clusters
				for (int i = nodeList.Count - 1; i >= 0; i--)
				{
					ClusterNode clusterNode = nodeList[i];
					if (activeClusterName != null)
					{
						string otherName = clusterNode.getClusterName();
						if (!otherName.Equals(activeClusterName))
						{
							LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.ERROR, "Returned list of clusternodes from 'url=" + nodesUrl.ToString() + "' contains a wrong cluster name='" + otherName + "'");
							// remove wrong cluster node
							nodeList.RemoveAt(i);
						}
					}
					else
					{ // init active cluster name
						// The first cluster name ever seen becomes the active one; later lists,
						// and later nodes in this same list, are filtered against it.
						activeClusterName = clusterNode.getClusterName();
					}
				}
			}
			catch (Exception e)
			{
				// Every failure, including parse errors and a null cluster name, is reported as
				// unreachable so the caller just moves on to the next URL.
				throw new ArtesException("Node URL '" + nodesUrl.ToString() + "' is not reacheable.", e);
			}
			return nodeList;
		}

		private void writeNodesToFile()
		{
			// Locks on the file object so writing and reading the saved list never overlap.
			lock (localNodesFile)
			{
				StreamWriter writer = null;
				try
				{
					writer = localNodesFile.getNodeWriter();
					NodeListFormat encoder = new NodeListFormat();
					List<ClusterNode> nodeList = new List<ClusterNode>(clusterList.size());
					foreach (RemoteClusterNode remote in clusterList.getClusterNodesAsList())
					{
						nodeList.Add(remote.getClusterNode());
					}
					writer.Write(encoder.format(nodeList, activeClusterName));

					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG, clusterList.size() + " cluster nodes urls list written to file " + localNodesFile.getPath());
				}
				catch (Exception e)
				{
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Unable to write node list to file " + localNodesFile.getPath(), e);
				}
				finally
				{
					try
					{
						if (writer != null)
						{
							writer.Close();
						}
					}
					catch (Exception)
					{
					}
				}
			}
		}

		private void readNodesFromFile()
		{
			lock (localNodesFile)
			{
				StreamReader reader = null;
				try
				{
					if (!localNodesFile.exists())
					{
						LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Local node list file '" + localNodesFile.getPath() + "' is not available to restore node list.");
						return;
					}

					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.DEBUG, "Restore node list from local file " + localNodesFile.getPath());

					reader = localNodesFile.getNodesReader();
					string line = null;
					StringBuilder buffer = new StringBuilder();
					while ((line = reader.ReadLine()) != null)
					{
						// Empty lines are dropped and the remaining lines joined without
						// separators before parsing.
						if (line.Length > 0)
						{
							buffer.Append(line);
						}
					}
					NodeListFormat decoder = new NodeListFormat();
					IList<ClusterNode> nodes = decoder.parse(buffer.ToString());
					if (nodes == null || nodes.Count == 0)
					{
						LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Local node list file '" + localNodesFile.getPath() + "' empty.");
						return;
					}

					clusterList.replaceNodes(nodes);
					// After loading the saved nodes, their URLs are tried as if configured, so the
					// list is replaced by a live one when any node answers.
					buildClusterListFromUrlList(clusterList.getAllURLs());
				}
				catch (Exception e)
				{
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Error while reading node list from file '" + localNodesFile.getPath() + "'", e);
				}
				finally
				{
					try
					{
						if (reader != null)
						{
							reader.Close();
						}
					}
					catch (Exception)
					{
						LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Error while closing temp node list file '" + localNodesFile.getPath() + "'");
					}
				}
			}
		}

		/// <summary>
		/// Retrieves the name of the cluster this node is part of.
		/// </summary>
		/// <returns> cluster name   </returns>
		public string getActiveClusterName()
		{
			return activeClusterName;
		}

		/// <summary>
		/// Retrieves this node's view of the cluster, i.e. the list of known cluster nodes.
		/// </summary>
		/// <returns> The method returns the list of known cluster nodes. </returns>
		public RemoteClusterList getClusterList()
		{
			// An empty list triggers a full re-initialization on each call until some source
			// yields nodes.
			if (clusterList.size() == 0)
			{
				initialize();
			}
			return clusterList;
		}

		/// <summary>
		/// Implements the <code>IManagementJob</code> interface.
		/// </summary>
		/// <param name="locator"> the locator of this node </param>
		public void execute(IhapLocator locator)
		{
			updateClusterNodes(false, null);
		}

		/// <summary>
		/// Updates the list of cluster nodes.
		/// </summary>
		/// <param name="refreshNodes"> Whether the nodes should be refreshed directly (<code>true</code>)
		///        or the node list should be downloaded again in a background thread (<code>false</code>). </param>
		/// <param name="requestedUrl"> the url that has already been requested, may be <code>null</code> </param>
		public virtual void updateClusterNodes(bool refreshNodes, Uri requestedUrl)
		{
			// Locks on the nested type, shared with Run, so isRunning is read and written under
			// the same lock and only one update runs at a time.
			lock (typeof(UpdateNodesList))
			{
				if (updateThread == null || !updateThread.isRunning)
				{
					updateThread = new UpdateNodesList(this);
					if (refreshNodes)
					{
						// With refreshNodes true the refresh runs on the caller's thread and
						// isRunning stays false, so it does not block a later background update.
						updateThread.refreshNodes(requestedUrl);
					}
					else
					{
						new System.Threading.Thread(updateThread.Run) { Name = "UpdateNodesList" }.Start();
					}
				}
			}
		}

		/// <summary>
		/// Replaces the <code>RemoteClusterNodeList</code> with a new list.
		/// </summary>
		/// <param name="newList"> new cluster list </param>
		/// <param name="save"> Whether the new list should be saved to temp (<code>true</code>) or not (<code>false</code>). </param>
		protected void replaceList(IList<ClusterNode> newList, bool save)
		{
			clusterList.replaceNodes(newList);
			if (save)
			{
				writeNodesToFile();
			}
		}

		//~ Inner Classes --------------------------------------------------------

		private class UpdateNodesList
		{
			private ClusterNodesManager manager = null;
			internal bool isRunning = false;

			internal UpdateNodesList(ClusterNodesManager manager)
			{
				this.manager = manager;
			}

			public void Run()
			{
				try
				{
					lock (typeof(UpdateNodesList))
					{
						isRunning = true;
					}
					IList<ClusterNode> newList = null;
					// Takes the first node whose current URL still works after refreshing and
					// downloads the full list from it.
					foreach (RemoteClusterNode crn in manager.clusterList.getClusterNodesAsList())
					{
						Uri url = null;
						try
						{
							refreshNode(crn);
							url = crn.getCurrentUrl();
							if (url != null)
							{
								newList = manager.requestNodes(url);
								manager.clusterList.replaceNodes(newList);
								break;
							}
						}
						catch (Exception)
						{
							LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Problem with current url '" + url + "' to refresh the node list");
						}
					}
					if (newList == null || newList.Count == 0)
					{
						LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.ERROR, "Download of cluster node list fails on all possible nodes.");
					}
				}
				catch (Exception)
				{
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "Problem with refreshing the cluster node list");
				}
				finally
				{
					lock (typeof(UpdateNodesList))
					{
						isRunning = false;
					}
				}
			}

			public void refreshNodes(Uri requestedUrl)
			{
				foreach (RemoteClusterNode remoteClusterNode in manager.clusterList.getClusterNodesAsList())
				{
					// With a null URL nothing is refreshed at all, since the refresh call sits
					// inside this check.
					if (requestedUrl != null)
					{
						RemoteClusterNode requestedNode = manager.clusterList.getRemoteClusterNodeForUrl(requestedUrl);
						if (requestedNode != null && requestedNode.getClusterNode().getNodeId() == remoteClusterNode.getClusterNode().getNodeId())
						{
							// this node already has been refreshed
							continue;
						}
						refreshNode(remoteClusterNode);
					}
				}
			}

			/// <summary>
			/// Refresh cluster node if its URL is not reachable.
			/// </summary>
			/// <param name="remoteClusterNode"> </param>
			private void refreshNode(RemoteClusterNode remoteClusterNode)
			{
				// Keeps the current URL only when it is a hostname URL and still answers a ping;
				// otherwise hostname URLs are tried first, then IP URLs.
				if (!remoteClusterNode.isCurrentUrlIsAHostnameUrl() || !isURLReachable(remoteClusterNode.getCurrentUrl()))
				{ // verify hostname url first
					Uri newUrl = getNextReachableURL(remoteClusterNode, true);
					if (newUrl != null)
					{
						remoteClusterNode.setCurrentUrl(newUrl);
						remoteClusterNode.setLastAccess(Tools.currentTimeMillis());
						remoteClusterNode.setCurrentUrlIsAHostnameUrl(true);
					}
					else
					{ // try ip url
						newUrl = getNextReachableURL(remoteClusterNode, false);
						if (newUrl != null)
						{
							remoteClusterNode.setCurrentUrl(newUrl);
							remoteClusterNode.setLastAccess(Tools.currentTimeMillis());
							remoteClusterNode.setCurrentUrlIsAHostnameUrl(false);
						}
					}
				}
				else
				{ // update last access
					remoteClusterNode.setLastAccess(Tools.currentTimeMillis());
				}
			}

			private Uri getNextReachableURL(RemoteClusterNode remoteClusterNode, bool hostnameUrl)
			{
				Uri newUrl = null;
				IList<Uri> urls;
				if (hostnameUrl)
				{
					if (remoteClusterNode.isSecure())
					{
						urls = remoteClusterNode.getClusterNode().getHttpsHostnameUrls(manager.ipv6);
					}
					else
					{
						urls = remoteClusterNode.getClusterNode().getHttpHostnameUrls(manager.ipv6);
					}
				}
				else
				{
					if (remoteClusterNode.isSecure())
					{
						urls = remoteClusterNode.getIPUrls(true, manager.ipv6);
					}
					else
					{
						urls = remoteClusterNode.getIPUrls(false, manager.ipv6);
					}
				}
				IList<Uri> newUrls = reorder(urls);
				foreach (Uri url in newUrls)
				{
					// The current URL is skipped because it has just been found unreachable or is
					// being replaced.
					if (!url.ToString().Equals(remoteClusterNode.getCurrentUrl().ToString()))
					{
						if (isURLReachable(url))
						{
							newUrl = url;
							break;
						}
					}
				}
				return newUrl;
			}

			private IList<Uri> reorder(IList<Uri> urls)
			{
				// Rotates the list by an offset taken from the local host name so different
				// clients start on different URLs. For 3 URLs and a hash of 7 the order is 1, 2,
				// 0.
				int hostNameHash = Math.Abs(System.Net.Dns.GetHostName().GetHashCode());
				Uri[] reorderUrls = new Uri[urls.Count];
				for (int i = 0; i < urls.Count; i++)
				{
					// Division by zero cannot occur here because the loop body never runs when the
					// list is empty.
					int newIndex = (hostNameHash + i) % urls.Count;
					reorderUrls[i] = urls[newIndex];
				}
				return reorderUrls;
			}

			private bool isURLReachable(Uri checkUrl)
			{
				if (checkUrl == null)
				{
					return false;
				}
				string url = checkUrl.ToString();

				try
				{
					string requestUrl = url + ArtesConstants.ARTES_NODES_REQUEST_PING;
					string response = HttpConnectionMgr.getInstance().doGetRequest(requestUrl, ArtesSettings.getConnectionTimeOut());
					// An empty or null ping reply counts as unreachable, the same as a failed
					// request.
					if (response == null || response.Length == 0)
					{
						throw new Exception();
					}
					return true;
				}
				catch (Exception)
				{
					LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.WARN, "'url=" + url + "' not reachable");
					return false;
				}
			}
		}
	}
}
