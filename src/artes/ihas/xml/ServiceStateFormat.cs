/*
 * Reads and writes the single-element XML document that carries a service's state. Parsing starts
 * from INACTIVE, takes the state attribute of any service element and rejects every other element.
 * format writes one self-closing service element. It adds the API name, start time and request
 * counters only when the full format is requested.
 */
namespace com.daltenor.artes.ihas.xml {
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;

	internal class ServiceStateFormat {

		internal static readonly String DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

		public virtual ServiceState parse(Stream stream) {
			XmlTextReader reader = new XmlTextReader(stream);
			return parse(reader);
		}

		public virtual ServiceState parse(string source) {
			XmlTextReader reader = new XmlTextReader(new StringReader(source));
			return parse(reader);
		}

		private ServiceState parse(XmlTextReader reader) {

			// Returned unchanged when no service element carries a state attribute.
			ServiceState state = ServiceState.INACTIVE;

			try {
				reader.XmlResolver = null;
				while (reader.Read()) { // Read the XML Data
					switch (reader.NodeType) {
					case XmlNodeType.Element:
						if (reader.Name.Equals(XmlFormatConstants.TAG_SERVICE)) {
							string stateString = reader.GetAttribute(XmlFormatConstants.ATT_STATE);
							if (stateString != null) {
								// Matching is case-sensitive, so the text must equal an enum
								// member name exactly; a later service element overrides an
								// earlier one.
								state = (ServiceState) System.Enum.Parse(typeof(ServiceState), stateString, false);
							}
						} else {
							// Any other element, including a root with a different name, aborts
							// parsing and is wrapped in an ArtesException below.
							throw new System.Xml.XmlException("Unexpected tag '" + reader.Name + "'");
						}
						break;
					}
				}

			} catch (Exception e) {
				throw new ArtesException("Unable to parse service state", e);
			} finally {
				reader.Close();
			}

			return state;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual string format(ServiceState state, Type businessAPI, System.DateTime started, long nrOfRequests, 
		                             long nrOfFailures, bool fullFormat) {

			StringBuilder buf = new StringBuilder();

			buf.Append(XmlFormatConstants.XML_HEADER);
			buf.Append(XmlFormatConstants.CR_LF);

			buf.Append(XmlFormatConstants.START_TAG);
			buf.Append(XmlFormatConstants.TAG_SERVICE);
			// The state is written as its enum member name, which parse reads back.
			XmlFormatHelper.addAttributeValue(buf, XmlFormatConstants.ATT_STATE, state + "");
			if (fullFormat) {
				XmlFormatHelper.addAttributeValue(buf, XmlFormatConstants.ATT_API, businessAPI != null ? businessAPI.FullName : "");
				// The invariant culture keeps the timestamp text independent of the process
				// locale.
				XmlFormatHelper.addAttributeValue(buf, XmlFormatConstants.ATT_STARTED, started.ToString(DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture));
				XmlFormatHelper.addAttributeValue(buf, XmlFormatConstants.ATT_REQUESTS, System.Convert.ToString(nrOfRequests));
				XmlFormatHelper.addAttributeValue(buf, XmlFormatConstants.ATT_FAILURES, System.Convert.ToString(nrOfFailures));
			}
			// The slash before the end tag closes the element without a body.
			buf.Append(XmlFormatConstants.SLASH);
			buf.Append(XmlFormatConstants.END_TAG);

			return buf.ToString();
		}
	}
}
