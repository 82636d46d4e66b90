/*
 * Converts lists of ClusterNode objects to and from an XML document of cluster, host, node and
 * endpoint elements. The public format method sorts the nodes. addDomain, addNode and addEndpoint
 * then append the text to one StringBuilder, grouping nodes under a host element and merging
 * endpoints that share an address into one endpoint element. The public parse overloads wrap their
 * input in an XmlTextReader and pass each start and end tag to a NodeListHandler. That handler
 * keeps the latest cluster, host and node attributes as state and emits a ClusterNode at each node
 * end tag. Both directions share the date format constant and the attribute names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using System.Text;
using System.Xml;
using com.daltenor.util;
using com.daltenor.util.platform;

namespace com.daltenor.artes.ihas.xml
{
	/// <summary>
	/// Formatting and parsing of NodeList XML
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class NodeListFormat
	{
		/// <summary>
		/// Used by both the writer and the parser: 24-hour time to whole seconds, with no zone and
		/// no fractional part. A timestamp therefore loses its milliseconds on a round trip, e.g.
		/// 12:00:00.750 is written and read back as 12:00:00.
		/// </summary>
		public const string ISO_DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

    public List<ClusterNode> parse(System.IO.Stream stream)
    {
        XmlTextReader reader = new XmlTextReader(stream);
        return parse(reader);
    }
        
    /// <summary>
    /// Reads XML held in memory; it then runs the same loop and handler as the stream overload.
    /// </summary>
    public List<ClusterNode> parse(string source)
    {
    XmlTextReader reader = new XmlTextReader(new StringReader(source));
        return parse(reader);
    }
        
    private List<ClusterNode> parse(XmlTextReader reader)
    {
        // Clearing the resolver stops the reader from fetching external DTDs or entities that the
        // document references.
        reader.XmlResolver = null;
            
        List<ClusterNode> createNodes = new List<ClusterNode>();

        // The handler appends to createNodes directly, so the returned list is filled in the order
        // that node end tags are met.
        NodeListHandler nodeListHandler = new NodeListHandler(createNodes);
            
        try {
                // Only element start and end tags are dispatched; text, comments and whitespace
                // are ignored, so element content carries no data.
                while (reader.Read()) {
                    switch (reader.NodeType) {
                        case XmlNodeType.Element: {
                            nodeListHandler.startElement(reader.Name, reader);
                            break;
                        }
                        case XmlNodeType.EndElement: {
                            nodeListHandler.endElement(reader.Name, reader);
                            break;
                        }
                    } // Switch
                } // while
        } catch(Exception e) {
            // Every failure is rewrapped here, including the ArtesException and XmlException
            // raised by the handler. Callers therefore see one ArtesException with the specific
            // error as its inner exception.
            throw new ArtesException("Exception while parsing XML", e);
        } finally {
            // Runs on success and on failure alike.
            reader.Close();
        }
        
            // Empty when the document holds no node elements.
            return createNodes;
    }

    /// <summary>
    /// A null list is rejected. An empty list yields the header plus a self-closing cluster
    /// element.
    /// </summary>
    public string format(List<ClusterNode> clusterNodes, string clusterName)
    {
        if(clusterNodes == null) {
            throw new ArgumentException("clusternodes null");
        }
            
        StringBuilder result = new StringBuilder();
        result.Append(XmlFormatConstants.XML_HEADER);
        result.Append(XmlFormatConstants.CR_LF);
            // Sorts the caller's list in place by cluster name, then host name. addDomain depends
            // on this: it opens a new host element whenever the host name changes, so unsorted
            // input would split one host into several host elements. List.Sort is not stable, so
            // the order of nodes within one host is not kept.
            clusterNodes.Sort(new NodeListComparator());
            addDomain(result, clusterNodes, clusterName);
        return result.ToString();
    }

        
        /// <summary>
        /// The cluster name attribute comes from the parameter, not from the nodes' own cluster
        /// names.
        /// </summary>
        private void addDomain(StringBuilder result, IList<ClusterNode> clusterNodes, string clusterName)
    {
            result.Append(XmlFormatConstants.START_TAG);
            result.Append(XmlFormatConstants.TAG_CLUSTER);
            XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_NAME, clusterName);
            
            if(clusterNodes != null && clusterNodes.Count > 0) {
                result.Append(XmlFormatConstants.END_TAG);
                result.Append(XmlFormatConstants.CR_LF);
                // Holds the host whose element is currently open; null means no host element has
                // been opened yet.
                string currentHost = null;
                foreach (ClusterNode node in clusterNodes) {
                    // Trace for sorted hosts a, a, b: the first node opens a, the second adds
                    // nothing, and the third closes a and opens b. The code after the loop then
                    // closes b.
                    if(currentHost != null && !currentHost.Equals(node.getCanonicalHostName())) {
                        // Closing last host
                        result.Append(XmlFormatConstants.START_TAG);
                        result.Append(XmlFormatConstants.SLASH);
                        result.Append(XmlFormatConstants.TAG_HOST);
                        result.Append(XmlFormatConstants.END_TAG);
                        result.Append(XmlFormatConstants.CR_LF);
                    }
                    if(currentHost == null || !currentHost.Equals(node.getCanonicalHostName())) {
                        // Starting new host
                        result.Append(XmlFormatConstants.START_TAG);
                        result.Append(XmlFormatConstants.TAG_HOST);
                        XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_NAME, node.getCanonicalHostName());

                        result.Append(XmlFormatConstants.END_TAG);
                        result.Append(XmlFormatConstants.CR_LF);

                    } // end if(!currentHost.equals)
                    currentHost = node.getCanonicalHostName();
                    addNode(result, node);
                } // end for each node
                // Close last host
                result.Append(XmlFormatConstants.START_TAG);
                result.Append(XmlFormatConstants.SLASH);
                result.Append(XmlFormatConstants.TAG_HOST);
                result.Append(XmlFormatConstants.END_TAG);
                result.Append(XmlFormatConstants.CR_LF);
                // Close cluster
                result.Append(XmlFormatConstants.START_TAG);
                result.Append(XmlFormatConstants.SLASH);
                result.Append(XmlFormatConstants.TAG_CLUSTER);
            } else {
                // With no nodes, the cluster start tag is closed with a slash and no host children
                // are written.
                result.Append(XmlFormatConstants.SLASH);
            }
            result.Append(XmlFormatConstants.END_TAG);
    }

        
        private void addNode(StringBuilder result, ClusterNode clusterNode)
        {
            result.Append(XmlFormatConstants.START_TAG);
            result.Append(XmlFormatConstants.TAG_NODE);
            XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_CONTEXT, clusterNode.getContext());
        // Writes the node id as lowercase hex with at least one digit, e.g. 255 becomes ff and 0
        // becomes 0; the parser reads it back with a hex parse.
        XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_NODEID, clusterNode.getNodeId().ToString("x1"));

        // The time is converted to universal time before formatting, so the written text carries
        // no zone and is read back as a plain date time.
        XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_LAST_UPDATE, Tools.convertMillisToDateTime(clusterNode.getLastUpdate()).ToUniversalTime().ToString(ISO_DATE_FORMAT, CultureInfo.InvariantCulture));

            result.Append(XmlFormatConstants.END_TAG);
            result.Append(XmlFormatConstants.CR_LF);

            /**
             * A node may contain endpoints to both IPV4 and IPV6 addresses and both HTTP and HTTPS ports.
             * An endpoint is represented in XML as a single <endpoint/> tag. Therefore it is not possible to just put all ListenEndpoints in one <endpoint/> tag.
             * First we need to separate IPV4 ListenEndpoints from IPV6 ListenEndpoints.
             * Then for each address (per version for IPV4 and IPV6 separately), place all HTTP and HTTPS ports in the list into the same <endpoint/> tag.
             */
            // relevant ListenEndpoints grouped by version and address
            SortedList<string, List<ListenEndpoint>> ipv4Map = new SortedList<string, List<ListenEndpoint>>();
            // Groups the IPv4 endpoints by their address text; each group later becomes one
            // endpoint element.
            foreach(ListenEndpoint listenEndpoint in clusterNode.getListenEndpoints()) {
                if(listenEndpoint.isIpv6())
                    continue;
                string address = listenEndpoint.getIpAddress();
                List<ListenEndpoint> listenEndpoints = null;
                if(ipv4Map.ContainsKey(address)) {
                    listenEndpoints = ipv4Map[address];
                } else {
                    listenEndpoints = new List<ListenEndpoint>();
                }
                listenEndpoints.Add(listenEndpoint);
                if(!ipv4Map.ContainsKey(address)) {
                    ipv4Map.Add(address, listenEndpoints);
                }
            } // for
            foreach (string address in ipv4Map.Keys) {
                addEndpoint(result, ipv4Map[address]);
            } // for

            // Same grouping for the IPv6 endpoints, which are written after the IPv4 ones.
            SortedList<string, List<ListenEndpoint>> ipv6Map = new SortedList<string, List<ListenEndpoint>>();
            foreach(ListenEndpoint listenEndpoint in clusterNode.getListenEndpoints()) {
                if(!listenEndpoint.isIpv6())
                    continue;
                string address = listenEndpoint.getIpAddress();
                List<ListenEndpoint> listenEndpoints = null;
                if(ipv6Map.ContainsKey(address)) {
                    listenEndpoints = ipv6Map[address];
                } else {
                    listenEndpoints = new List<ListenEndpoint>();
                }
                listenEndpoints.Add(listenEndpoint);
                if(!ipv6Map.ContainsKey(address)) {
                    ipv6Map.Add(address, listenEndpoints);
                }
            } // for
            foreach (string address in ipv6Map.Keys) {
                addEndpoint(result, ipv6Map[address]);
            } // for

            result.Append(XmlFormatConstants.START_TAG);
            result.Append(XmlFormatConstants.SLASH);
            result.Append(XmlFormatConstants.TAG_NODE);
            result.Append(XmlFormatConstants.END_TAG);
            result.Append(XmlFormatConstants.CR_LF);
        }
        
        private void addEndpoint(StringBuilder result, List<ListenEndpoint> consolidateList)
        {
            result.Append(XmlFormatConstants.START_TAG);
            result.Append(XmlFormatConstants.TAG_ENDPOINT);
            // Address and prefix are taken from the first endpoint of the group. Every entry
            // shares the address, and a differing prefix on a later entry is not written.
            string address = consolidateList[0].getIpAddress();
            short prefix = consolidateList[0].getPrefix();
            StringBuilder ipBuffer = new StringBuilder();
            ipBuffer.Append(address);
            ipBuffer.Append(XmlFormatConstants.SLASH);
            ipBuffer.Append(prefix);
            XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_IP, ipBuffer.ToString());
            
            List<int> httpPorts = new List<int>();
            List<int> httpsPorts = new List<int>();
            httpPorts.Sort();
            httpsPorts.Sort();
            
            // Splits the group's ports by the secure flag: secure ports go to the httpsPorts
            // attribute and the rest go to httpPorts.
            foreach (ListenEndpoint listenEndpoint in consolidateList) {
                int port = listenEndpoint.getPort();
                if(listenEndpoint.isSecure()) {
                    httpsPorts.Add(port);
                } else {
                    httpPorts.Add(port);
                }
            } // for
            
            ipBuffer = new StringBuilder();
            bool first1 = true;
            // Joins the ports with SEPARATOR and no leading one, e.g. ports 80 and 8080 become 80,
            // SEPARATOR, 8080. An empty list yields an empty attribute value, which the parser
            // skips.
            foreach (int httpPort in httpPorts) {  
                if(first1) 
                    first1 = false;
                else
                    ipBuffer.Append(XmlFormatConstants.SEPARATOR);
                ipBuffer.Append(httpPort);
            } // for
            XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_HTTPPORTS, ipBuffer.ToString());
            
            ipBuffer = new StringBuilder();
            bool first2 = true;
            foreach (int httpsPort in httpsPorts) {  
                if(first2)
                    first2 = false;
                else
                    ipBuffer.Append(XmlFormatConstants.SEPARATOR);
                ipBuffer.Append(httpsPort);
            } // for
            XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_HTTPSPORTS, ipBuffer.ToString());
            // Each endpoint element is self-closing and has no children.
            result.Append(XmlFormatConstants.SLASH);
            result.Append(XmlFormatConstants.END_TAG);
            result.Append(XmlFormatConstants.CR_LF);
        }
        
        /// <summary>
        /// Used by the parser to order each node's endpoints before the ClusterNode is built.
        /// </summary>
        private static ListenEndpoint.ListenEndpointComparator LISTEN_ENDPOINT_COMPARATOR = new ListenEndpoint.ListenEndpointComparator();

    /// <summary>
    /// Event handler for the parse loop, whose fields carry state between calls. Cluster and host
    /// values persist until the next cluster or host element, and node values until the next node
    /// element. Each ClusterNode therefore picks up the attributes of the enclosing elements read
    /// most recently.
    /// </summary>
    private class NodeListHandler 
    {
        private string clusterName = null;
        private string hostname = null;
        private string context = null;
        private List<ListenEndpoint> endpoints = null;
        private int nodeId = 0;
        /// <summary>
        /// Set from each node element's lastUpdate attribute; it is -1 only until the first node is
        /// read.
        /// </summary>
        private long lastUpdate = -1;
        private List<ClusterNode> nodes;


            public NodeListHandler(List<ClusterNode> nodes)

        {
            this.nodes = nodes;
        }

        /// <summary>
        /// Dispatches on the tag name; any element other than cluster, host, node or endpoint
        /// raises an XmlException.
        /// </summary>
        public void startElement(string qName, XmlTextReader reader) 
        {
            if(qName.Equals(XmlFormatConstants.TAG_CLUSTER))
            {
                clusterName = reader.GetAttribute(XmlFormatConstants.ATT_NAME);
            } else if(qName.Equals(XmlFormatConstants.TAG_HOST))
            {
                hostname = reader.GetAttribute(XmlFormatConstants.ATT_NAME);
            } else if(qName.Equals(XmlFormatConstants.TAG_NODE)) { 
                context = reader.GetAttribute(XmlFormatConstants.ATT_CONTEXT);
                string nodeIdString = reader.GetAttribute(XmlFormatConstants.ATT_NODEID);
                try {
                    // Parsed as a 64-bit hex value and then cast to int, which in an unchecked
                    // context keeps the low 32 bits. For example, ffffffff, as written for id -1,
                    // parses to 4294967295 and casts back to -1.
                    nodeId = (int)long.Parse(nodeIdString, NumberStyles.HexNumber);
                } catch (FormatException) {
                    // Only a FormatException is mapped here. Other errors from the parse, such as
                    // ArgumentNullException for a missing attribute or an overflow, pass to the
                    // outer catch.
                    throw new ArtesException("cluster nodeId is not a hex string");
                }
                string lastUpdateString = reader.GetAttribute(XmlFormatConstants.ATT_LAST_UPDATE);
                try {
                    // The text must match ISO_DATE_FORMAT exactly: four-digit year, two-digit
                    // fields and a space before the time. Any failure, including a missing
                    // attribute, becomes an XmlException naming the value.
                    DateTime parsedDate = DateTime.ParseExact(lastUpdateString, NodeListFormat.ISO_DATE_FORMAT, CultureInfo.InvariantCulture);
                    lastUpdate = Tools.convertDateTimeToMillis(parsedDate);
 
                    } catch {
                        throw new XmlException("XML attribute '" + XmlFormatConstants.ATT_LAST_UPDATE + "=" +lastUpdateString +"' value can't be parsed");
                }
                // A fresh list for each node, so the endpoint elements that follow append only to
                // this node's endpoints.
                endpoints = new List<ListenEndpoint>();
            } else if(qName.Equals(XmlFormatConstants.TAG_ENDPOINT)) {
                string fullAddress = reader.GetAttribute(XmlFormatConstants.ATT_IP);
                string[] addressAndPrefix = fullAddress.Split('/');
                if(addressAndPrefix.Length != 2) {
                    throw new ArtesException("XML attribute 'ip=" + fullAddress + "' is not in the form 'ipAddress/prefix'");
                }

                string ipAddress = addressAndPrefix[0];
                short prefix;
                try {
                    // A negative prefix is turned into a FormatException so it shares the catch
                    // below. Text that is not a number, or that exceeds the short range such as
                    // 40000, fails in short.Parse and is caught too.
                    prefix = short.Parse(addressAndPrefix[1]);
                    if(prefix < 0) {
                        throw new FormatException();
                    }
                } catch (Exception prefixException) {
                    throw new ArtesException("XML attribute 'ip=" + fullAddress + "' in the format 'ipAddress/prefix' does not have a valid prefix", prefixException);
                }

                string httpPorts = reader.GetAttribute(XmlFormatConstants.ATT_HTTPPORTS);
                // Empty pieces are skipped, so an empty attribute or a doubled separator adds no
                // port. Every other piece must parse to a positive int, or the whole parse fails.
                string[] httpPortList = httpPorts.Split(XmlFormatConstants.SEPARATOR);
                foreach (string httpPortString in httpPortList) {
                    if(httpPortString != null && httpPortString.Length > 0) {
                        try {
                            int httpPort = int.Parse(httpPortString);
                            if(httpPort <= 0) {
                                throw new FormatException();
                            }
                            // One ListenEndpoint per port, each sharing this element's address and
                            // prefix; false marks plain HTTP.
                            endpoints.Add(new ListenEndpoint(ipAddress, prefix, httpPort, false));
                        } catch (Exception httpPortException) {
                            throw new ArtesException("XML attribute 'httpPort=" + httpPortString + "' is not parsable to a valid positive integer", httpPortException);
                        }
                    }
                }

                string httpsPorts = reader.GetAttribute(XmlFormatConstants.ATT_HTTPSPORTS);
                string[] httpsPortList = httpsPorts.Split(XmlFormatConstants.SEPARATOR);
                foreach (string httpsPortString in httpsPortList) {
                    if(httpsPortString != null && httpsPortString.Length > 0) {
                        try {
                            int httpsPort = int.Parse(httpsPortString);
                            if(httpsPort <= 0) {
                                throw new FormatException();
                            }
                            // true marks the endpoint as HTTPS.
                            endpoints.Add(new ListenEndpoint(ipAddress, prefix, httpsPort, true));
                        } catch (Exception httpsPortException) {
                            throw new ArtesException("XML attribute 'httpsPort=" + httpsPortString + "' is not parsable to a valid positive integer", httpsPortException);
                        }
                    }
                }
            } else {
                throw new XmlException("Unexpected tag '" + reader.Name + "'");
            }
        } // startElement
        
            
            /// <summary>
            /// Only the node end tag has an effect. The node is built from the values saved by the
            /// latest cluster, host and node start tags and the endpoints gathered since.
            /// </summary>
            public void endElement(string qName, XmlTextReader reader) 
        {
                if(qName.Equals(XmlFormatConstants.TAG_NODE)) {
                    endpoints.Sort(NodeListFormat.LISTEN_ENDPOINT_COMPARATOR);
                    ClusterNode clusterNode = new ClusterNode(clusterName, hostname, endpoints, context, nodeId, lastUpdate);
                    nodes.Add(clusterNode);
                }
            } // endElement
        } // class NodeListHandler

    /// <summary>
    /// Orders by cluster name, then by canonical host name; nodes equal in both compare as 0.
    /// format uses it to make the nodes of one host adjacent.
    /// </summary>
    private  class NodeListComparator : IComparer<ClusterNode>
        {
            public int Compare(ClusterNode o1, ClusterNode o2)
            {
                int retval = o1.getClusterName().CompareTo(o2.getClusterName());
                if (0 != retval)
                    return (retval);
                else  retval = o1.getCanonicalHostName().CompareTo(o2.getCanonicalHostName());
                if (0 != retval)
                    return (retval);
                else return 0;

            }
        } // class NodeListComparator
    } // class NodeListFormat
} // namespace
