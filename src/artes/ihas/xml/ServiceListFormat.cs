/*
 * Parses an XML service list into ClusterService entries for one service name, ordered by
 * ascending rank. Both public parse overloads wrap their input in an XmlTextReader and share one
 * loop. That loop forwards element starts and ends to a ServiceListHandler. The handler collects
 * ranked entries and copies them into the result only when the closing services tag arrives. Any
 * error, including an unexpected tag or a bad attribute, surfaces as an ArtesException, and the
 * reader is closed either way.
 */
namespace com.daltenor.artes.ihas.xml {
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Xml;

	internal class ServiceListFormat {

		public List<ClusterService> parse(string serviceName, Stream stream) {
			XmlTextReader reader = new XmlTextReader(stream);
			return parse(serviceName, reader);
		}

		public List<ClusterService> parse(string serviceName, string source) {
			XmlTextReader reader = new XmlTextReader(new StringReader(source));
			return parse(serviceName, reader);
		}

		private List<ClusterService> parse(string serviceName, XmlTextReader reader) {
			List<ClusterService> services = new List<ClusterService>();

			ServiceListHandler handler = new ServiceListHandler(serviceName, services);
			try {
				// External resources such as DTDs are not resolved while reading.
				reader.XmlResolver = null;

				while (reader.Read()) { // Read the XML Data
					switch (reader.NodeType) {
					case XmlNodeType.Element:
						handler.startElement(reader.Name, reader);
						break;
					case XmlNodeType.EndElement:
						handler.endElement(reader.Name);
						break;
					}
				}

			} catch (Exception e) {
				throw new ArtesException("Unable to parse node list", e);
			} finally {
				reader.Close();
			}

			return services;
		}

		private class ServiceListHandler {

			private string serviceName;

			private List<ClusterService> services;

			private ClusterService actService = null;
			private List<RankedClusterService> rankedClusterServices = new List<RankedClusterService>();

			private int actRank = 0;

			/// <summary>
			/// True until the first element arrives; that element must be the services root.
			/// </summary>
			private bool start = false;

			public ServiceListHandler(string serviceName, List<ClusterService> services) {
				this.serviceName = serviceName;
				this.services = services;
				this.start = true;
			}

			public void startElement(string qName, XmlReader reader) {
				if (start) {
					start = false;
					if (!qName.Equals(XmlFormatConstants.TAG_SERVICES)) {
						throw new Exception("Missing tag '" + XmlFormatConstants.TAG_SERVICES + "'");
					}
				} else {
					if (qName.Equals(XmlFormatConstants.TAG_SERVICE)) {
						// A missing rank or nodeid attribute makes Parse throw, and the outer
						// catch wraps the error.
						actRank = System.Int32.Parse(reader.GetAttribute(XmlFormatConstants.ATT_RANK));
						// Node ids are read as hexadecimal, so '1A' gives 26; parsing as long
						// accepts up to 16 hex digits before the cast to int.
						int nodeId = (int) long.Parse(reader.GetAttribute(XmlFormatConstants.ATT_NODEID), NumberStyles.HexNumber);
						actService = new ClusterService(serviceName, nodeId);

						rankedClusterServices.Add(new RankedClusterService(actRank, actService));
					} else {
						throw new Exception("Unexpected tag '" + qName + "'");
					}
				}
			}

			public void endElement(string qName) {
				if (qName.Equals(XmlFormatConstants.TAG_SERVICES)) {
					// Entries are sorted by ascending rank, so ranks 3, 1, 2 produce services in
					// the order 1, 2, 3. List.Sort is not stable, so entries with equal ranks keep
					// no guaranteed order.
					rankedClusterServices.Sort();
					foreach (RankedClusterService rankedClusterService in rankedClusterServices) {
						services.Add(rankedClusterService.getInfo());
					}
				}
			}

		}

		private class RankedClusterService : IComparable<RankedClusterService> {

			private int rank = 0;

			private ClusterService info = null;

			internal RankedClusterService(int rank, ClusterService info) {
				this.rank = rank;
				this.info = info;
			}

			/// <returns> the info
			/// @since 2.0 </returns>
			public ClusterService getInfo() {
				return info;
			}

			public int CompareTo(RankedClusterService o) {
				if (this.rank < o.rank) {
					return -1;
				} else if (this.rank > o.rank) {
					return +1;
				} else {
					return 0;
				}
			}

		}

	}
}
