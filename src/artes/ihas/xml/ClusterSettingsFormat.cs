using System;
using System.Collections.Specialized;
using System.Text;
using System.Xml;

namespace com.daltenor.artes.ihas.xml
{
	using ArtesException = com.daltenor.artes.ArtesException;

	/// <summary>
	/// Class that parses and formats an XML document containing cluster setting passed on
	/// to cluster services for initialization.
	/// </summary>
	internal class ClusterSettingsFormat
	{
		/// <summary>
		/// Formats a settings collection as XML document.
		/// </summary>
		/// <param name="settings"> A collection of name/value pairs to be configured by a specific service. </param>
		/// <param name="fullFormat"> Whether the XML document is a stand-alone file (<code>true</code>)
		///        or just a data block in another XML document (<code>false</code>). </param>
		/// <returns> a string containing the XML block </returns>
		public virtual string format(NameValueCollection settings, bool fullFormat)
		{
			StringBuilder xml = new StringBuilder();
			if (fullFormat)
			{
				xml.Append(XmlFormatConstants.XML_HEADER);
				xml.Append(XmlFormatConstants.CR_LF);
			}
			xml.Append(XmlFormatConstants.START_TAG);
			xml.Append(XmlFormatConstants.TAG_SETTINGS);
			xml.Append(XmlFormatConstants.END_TAG);
			xml.Append(XmlFormatConstants.CR_LF);

			// NameValueCollection.Get joins multiple values of one key with commas, so duplicate
			// keys are written as one setting.
			foreach (string key in settings.Keys)
			{
				createSetting(xml, key, settings.Get(key), fullFormat);
			}

			xml.Append(XmlFormatConstants.START_TAG);
			xml.Append(XmlFormatConstants.SLASH);
			xml.Append(XmlFormatConstants.TAG_SETTINGS);
			xml.Append(XmlFormatConstants.END_TAG);
			return xml.ToString();
		}

		private void createSetting(StringBuilder result, string key, string value, bool fullFormat)
		{
			result.Append(XmlFormatConstants.START_TAG);
			result.Append(XmlFormatConstants.TAG_SETTING);
			XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_NAME, key);
			XmlFormatHelper.addAttributeValue(result, XmlFormatConstants.ATT_VALUE, value);
			result.Append(XmlFormatConstants.SLASH);
			result.Append(XmlFormatConstants.END_TAG);
			result.Append(XmlFormatConstants.CR_LF);
		}

		/// <summary>
		/// Parses an XML entry from an input stream for <code>Setting</code>s.
		/// </summary>
		/// <param name="stream"> the XML entry document </param>
		/// <returns> A collection of the name/value pair </returns>
		public virtual NameValueCollection parse(System.IO.Stream stream)
		{
			XmlTextReader reader = new XmlTextReader(stream);
			return parse(reader);
		}

		/// <summary>
		/// Parses a string for <code>Setting</code>s.
		/// </summary>
		/// <param name="source"> a string </param>
		/// <returns> A collection of the name/value pair </returns>
		public virtual NameValueCollection parse(string source)
		{
			XmlTextReader reader = new XmlTextReader(new System.IO.StringReader(source));
			return parse(reader);
		}

		/// <summary>
		/// Requires the first element to be the settings tag; after that every element must be a
		/// setting with both name and value, or parsing fails.
		/// </summary>
		private NameValueCollection parse(XmlTextReader reader)
		{
			NameValueCollection settings = new NameValueCollection();
			bool expectTag = true;
			// A null resolver keeps the reader from fetching external entities or DTDs.
			reader.XmlResolver = null;

			try
			{
				while (reader.Read())
				{
					XmlNodeType xmlEvent = reader.NodeType;
					if (xmlEvent.Equals(XmlNodeType.Element))
					{
						if (expectTag)
						{
							expectTag = false;
							if (!reader.Name.Equals(XmlFormatConstants.TAG_SETTINGS))
							{
								throw new XmlException("Missing tag '" + XmlFormatConstants.TAG_SETTINGS + "'");
							}
						}
						else
						{
							if (reader.Name.Equals(XmlFormatConstants.TAG_SETTING))
							{
								string name = reader.GetAttribute(XmlFormatConstants.ATT_NAME);
								if (name == null)
								{
									throw new XmlException("Missing attribute '" + XmlFormatConstants.ATT_NAME + "'");
								}
								string value = reader.GetAttribute(XmlFormatConstants.ATT_VALUE);
								if (value == null)
								{
									throw new XmlException("Missing attribute '" + XmlFormatConstants.ATT_VALUE + "'");
								}
								// Add keeps duplicate names as extra values rather than
								// overwriting them.
								settings.Add(name, value);
							}
							else
							{
								throw new XmlException("Unexpected tag '" + reader.Name + "'");
							}
						}
					}
				}
			}
			catch (Exception xpe)
			{
				// Every failure, including the XmlExceptions raised above, is wrapped in one
				// ArtesException.
				throw new ArtesException("Unable to parse domain settings", xpe);
			}
			finally
			{
				reader.Close();
			}
			return settings;
		}
	}
}
