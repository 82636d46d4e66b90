/*
 * Keeps a lock-guarded map of remote cluster nodes, keyed by node id. Each node is bound to one
 * chosen URL, and the class answers queries about URLs, listen endpoints and node order.
 * replaceNodes wraps each incoming ClusterNode in a RemoteClusterNode built on its first hostname
 * URL. It carries over the last-access value of any node already stored under the same id and
 * stores the result through addNode. Nodes missing from the input stay in the map. Most readers
 * lock the instance and walk getSortedNodes, a comparator-ordered copy, so the lists they return
 * stay in that order after the lock is released.
 */
using System;
using System.Collections.Generic;

using com.daltenor.util.platform;

namespace com.daltenor.artes.ihap.nodes
{
    internal class RemoteClusterList
    {
        /// <summary>
        /// Picks the URL scheme for every lookup: https hostname and IP lists when true, http lists
        /// when false.
        /// </summary>
        private bool secure;
        /// <summary>
        /// Passed to every URL getter and to each RemoteClusterNode built here, so all stored URLs
        /// come from the same address family.
        /// </summary>
        private bool ipv6;

        /// <summary>
        /// Holds one entry per node id; a later node with the same id overwrites the earlier one.
        /// </summary>
        private IDictionary<int, RemoteClusterNode> remoteClusterNodesById = new Dictionary<int, RemoteClusterNode>();

        public RemoteClusterList(bool secure, bool ipv6)
        {
            this.secure = secure;
            this.ipv6 = ipv6;
        }

        /// <summary>
        /// Removes any entry under the same id before Add, because Dictionary.Add throws
        /// ArgumentException on a duplicate key. Callers never need to check first.
        /// </summary>
        private void addNode(RemoteClusterNode newClusterNode)
        {
            ClusterNode item = newClusterNode.getClusterNode();
            lock (this)
            {
                int key = item.getNodeId();
                if (this.remoteClusterNodesById.ContainsKey(key))
                {
                    this.remoteClusterNodesById.Remove(key);
                }
                this.remoteClusterNodesById.Add(key, newClusterNode);
            }
        }

        /// <summary>
        /// Works in two passes. The first pass builds every wrapper before the map is touched, so a
        /// node without a usable URL throws and leaves the map as it was. With duplicate ids in the
        /// input, the later node wins and inherits the last-access value of the earlier one, which
        /// was added a moment before.
        /// </summary>
        public void replaceNodes(IList<ClusterNode> clusterNodes)
        {
            lock (this)
            {
                IList<RemoteClusterNode> newItems = new List<RemoteClusterNode>();
                foreach (ClusterNode node in clusterNodes)
                {
                    // Stays null when the chosen list is empty, which leads to the exception
                    // below.
                    Uri usedURI = null;
                    if (this.secure)
                    {
                        IList<Uri> httpsUrlList = node.getHttpsHostnameUrls(this.ipv6);
                        if (httpsUrlList.Count > 0)
                        {
                            // Only the first URL is bound; the rest come back from
                            // getAllAlternativeUrlsForNodeId.
                            usedURI = httpsUrlList[0];
                        }
                    }
                    else
                    {
                        IList<Uri> httpUrlList = node.getHttpHostnameUrls(this.ipv6);
                        if (httpUrlList.Count > 0)
                        {
                            usedURI = httpUrlList[0];
                        }
                    }
                    if (usedURI == null)
                    {
                        throw new ArtesRuntimeException("No usable URL found!");
                    }
                    newItems.Add(new RemoteClusterNode(usedURI, node, ipv6));
                }
                // The second pass runs only after every node has a URL.
                foreach (RemoteClusterNode item in newItems)
                {
                    int nodeId = item.getClusterNode().getNodeId();
                    if (this.remoteClusterNodesById.ContainsKey(nodeId))
                    {
                        RemoteClusterNode oldItem = this.remoteClusterNodesById[nodeId];
                        // Copies the stored last-access value, so replacing a node's object does
                        // not reset that value.
                        item.setLastAccess(oldItem.getLastAccess());
                    }
                    this.addNode(item);
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing.
        /// </summary>
        public virtual RemoteClusterNode getById(int id)
        {
            RemoteClusterNode retVal = null;
            lock (this)
            {
                if (this.remoteClusterNodesById.ContainsKey(id))
                {
                    retVal = this.remoteClusterNodesById[id];
                }
            }
            return retVal;
        }

        /// <summary>
        /// Nodes whose current URL is null are left out, so the list can be shorter than the node
        /// count.
        /// </summary>
        public List<Uri> getCurrentClusterNodeUrls()
        {
            List<Uri> currentURLs = new List<Uri>();
            lock (this)
            {
                foreach (RemoteClusterNode node in this.getSortedNodes())
                {
                    Uri item = node.getCurrentUrl();
                    if (item != null)
                    {
                        currentURLs.Add(item);
                    }
                }
            }
            return currentURLs;
        }

        /// <summary>
        /// Puts all current URLs first, then each node's alternatives in sorted node order.
        /// Example: node A (current a1, also a2 and IP URL a3) sorted before node B (current b1,
        /// nothing else) gives [a1, b1, a2, a3].
        /// </summary>
        public IList<Uri> getAllURLs()
        {
            List<Uri> allURLs = new List<Uri>();
            lock (this)
            {
                // Replaces the empty list created above with the current URLs, which the loop then
                // extends.
                allURLs = this.getCurrentClusterNodeUrls();
                foreach (RemoteClusterNode node in this.getSortedNodes())
                {
                    allURLs.AddRange(this.getAllAlternativeUrlsForNodeId(node.getClusterNode().getNodeId()));
                }
            }
            return allURLs;
        }

        /// <summary>
        /// This runs while holding the lock.
        /// </summary>
        public RemoteClusterNode getRemoteClusterNodeForUrl(Uri url)
        {
            RemoteClusterNode matchingNode = null;
            lock (this)
            {
                // Walks the dictionary directly rather than the sorted copy, so with several
                // matches the first in enumeration order wins; returns null when none match. A
                // null url throws NullReferenceException at ToString.
                foreach (RemoteClusterNode node in this.remoteClusterNodesById.Values)
                {
                    ClusterNode cNode = node.getClusterNode();
                    if (cNode.isURLMatching(url.ToString()))
                    {
                        matchingNode = node;
                        break;
                    }
                }
            }
            return matchingNode;
        }

        public IList<Uri> getAllAlternativeUrlsForNodeId(int nodeId)
        {
            List<Uri> alternativeUrls = new List<Uri>();
            lock (this)
            {
                RemoteClusterNode clusterNode = this.getById(nodeId);
                Uri currentClusterNodeUrl = clusterNode.getCurrentUrl();
                ClusterNode cn = clusterNode.getClusterNode();
                if (this.secure)
                {
                    IList<Uri> httpsUrls = cn.getHttpsHostnameUrls(this.ipv6);
                    foreach (Uri url in httpsUrls)
                    {
                        // A null current URL excludes nothing, so every URL of that kind is
                        // returned.
                        if (currentClusterNodeUrl == null || !url.ToString().Equals(currentClusterNodeUrl.ToString()))
                        {
                            alternativeUrls.Add(url);
                        }
                    }
                    httpsUrls = cn.getHttpsIPUrls(this.ipv6);
                    foreach (Uri url in httpsUrls)
                    {
                        if (currentClusterNodeUrl == null || !url.ToString().Equals(currentClusterNodeUrl.ToString()))
                        {
                            alternativeUrls.Add(url);
                        }
                    }
                }
                else
                {
                    IList<Uri> httpUrls = cn.getHttpHostnameUrls(this.ipv6);
                    foreach (Uri url in httpUrls)
                    {
                        if (currentClusterNodeUrl == null || !url.ToString().Equals(currentClusterNodeUrl.ToString()))
                        {
                            alternativeUrls.Add(url);
                        }
                    }
                    httpUrls = cn.getHttpIPUrls(this.ipv6);
                    foreach (Uri url in httpUrls)
                    {
                        if (currentClusterNodeUrl == null || !url.ToString().Equals(currentClusterNodeUrl.ToString()))
                        {
                            alternativeUrls.Add(url);
                        }
                    }
                }
            }
            return alternativeUrls;
        }

        public IList<RemoteClusterNode> getClusterNodesAsList()
        {
            IList<RemoteClusterNode> nodes = new List<RemoteClusterNode>();
            lock (this)
            {
                foreach (RemoteClusterNode node in this.getSortedNodes())
                {
                    nodes.Add(node);
                }
            }
            return nodes;
        }

        /// <summary>
        /// Add cannot hit a duplicate here, because the keys come from the map's own unique ids.
        /// </summary>
        public IDictionary<int, RemoteClusterNode> getClusterNodesAsNodeIdMap()
        {
            IDictionary<int, RemoteClusterNode> retVal = new Dictionary<int, RemoteClusterNode>();
            lock (this)
            {
                foreach (RemoteClusterNode node in this.getSortedNodes())
                {
                    retVal.Add(node.getClusterNode().getNodeId(), node);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Concatenates each node's endpoints in sorted node order without removing duplicates.
        /// </summary>
        public IList<com.daltenor.util.platform.ListenEndpoint> getListenEndpoints()
        {
            List<ListenEndpoint> allEndpoints = new List<ListenEndpoint>();
            lock (this)
            {
                foreach (RemoteClusterNode node in this.getSortedNodes())
                {
                    allEndpoints.AddRange(node.getClusterNode().getListenEndpoints());
                }
            }
            return allEndpoints;
        }

        public virtual int size()
        {
            return this.remoteClusterNodesById.Count;
        }

        public virtual void clear()
        {
            lock (this)
            {
                this.remoteClusterNodesById.Clear();
            }
        }

        /// <summary>
        /// Returns the first node in comparator order, or null when the list is empty. It runs
        /// while holding the lock.
        /// </summary>
        public virtual RemoteClusterNode getAnActiveNode()
        {
            lock (this)
            {
                if (this.remoteClusterNodesById.Count == 0)
                {
                    return null;
                }
                return this.getSortedNodes()[0];
            }
        }

        /// <summary>
        /// Every caller in this class holds the lock. The copy is sorted rather than the
        /// dictionary's values, which leaves the map itself untouched and gives callers a list they
        /// own.
        /// </summary>
        private IList<RemoteClusterNode> getSortedNodes()
        {
            List<RemoteClusterNode> allclusterNodes = new List<RemoteClusterNode>(this.remoteClusterNodesById.Values);
            RemoteClusterNode.RemoteClusterNodeComparator comparator = new RemoteClusterNode.RemoteClusterNodeComparator();
            allclusterNodes.Sort(comparator);
            return allclusterNodes;
        }

    }
}
