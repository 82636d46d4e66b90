/*
 * Holds the markup pieces, element names and attribute names from which artexml is built, plus a
 * shared formatter for load values. Strings such as START_TAG, SLASH, EQUAL and QUOTE are the
 * building blocks; TAG_ names are elements and ATT_ names are attributes. Each value is matched
 * literally by whatever reads the markup, so changing a string changes the output format.
 * LoadFormatter writes and reads doubles with a comma as decimal separator, independent of the
 * thread's culture.
 */
using System;
using System.Globalization;

namespace com.daltenor.artes.ihas.xml
{
	/// <summary>
	/// Collection of constants used to generate artexml
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class XmlFormatConstants
	{
		/// <summary>
		/// Instances carry no state; every member is static except through LoadFormatter.
		/// </summary>
		public XmlFormatConstants()
		{
		}

		public static readonly String IP_TYPE_V4 = "ipv4";
		public static readonly String IP_TYPE_V6 = "ipv6";
		public static readonly String START_TAG = "<";
		public static readonly String END_TAG = ">";
		public static readonly String SLASH = "/";
		public static readonly String SPACE = " ";
		public static readonly String EQUAL = "=";
		public static readonly String QUOTE = "\"";
		/// <summary>
		/// Unlike the other separators this is a char, not a string.
		/// </summary>
		public static readonly char SEPARATOR = ',';
		public static readonly String CR_LF = "\r\n";
		/// <summary>
		/// The "0.00" format always writes two decimals, so 0.5 becomes "0,50" and 3 becomes
		/// "3,00".
		/// </summary>
		public static readonly LoadFormatter LOAD_FORMAT = new LoadFormatter("0.00");

		/// <summary>
		/// The header declares only the XML version and no encoding.
		/// </summary>
		public static readonly String XML_HEADER = "<?xml version=\"1.0\"?>";
		public static readonly String TAG_CLUSTER = "cluster";
		public static readonly String TAG_HOST = "host";
		public static readonly String TAG_NODE = "node";
		public static readonly String TAG_ENDPOINT = "endpoint";
		public static readonly String TAG_ALT = "alt";
		public static readonly String TAG_SERVICES = "services";
		public static readonly String TAG_SERVICE = "service";
		public static readonly String TAG_SETTINGS = "settings";
		public static readonly String TAG_SETTING = "setting";
		/// <summary>
		/// Attribute names are case-sensitive in XML, so these values must be kept exactly as they
		/// are spelled, including their capitalisation.
		/// </summary>
		public static readonly String ATT_CLUSTERNAME = "clusterName";
		public static readonly String ATT_HOST = "host";
		public static readonly String ATT_CANONICAL_HOST = "canonicalHost";
		public static readonly String ATT_HTTPPORTS = "httpPorts";
		public static readonly String ATT_HTTPSPORTS = "httpsPorts";
		public static readonly String ATT_CONTEXT = "context";
		public static readonly String ATT_NODEID = "nodeId";
		public static readonly String ATT_LOAD = "load";
		public static readonly String ATT_LOADTYPE = "loadtype";
		public static readonly String ATT_LAST_UPDATE = "lastUpdate";
		public static readonly String ATT_IP = "ip";
		public static readonly String ATT_NAME = "name";
		public static readonly String ATT_RANK = "rank";
		public static readonly String ATT_STATE = "state";
		public static readonly String ATT_API = "api";
		public static readonly String ATT_STARTED = "started";
		public static readonly String ATT_REQUESTS = "requests";
		public static readonly String ATT_FAILURES = "failures";
		public static readonly String ATT_FQHOST = "fqhostname";
		public static readonly String ATT_CONFADDRESS = "confAddress";
		public static readonly String ATT_PLATFORM_NAME = "platform";
		public static readonly String ATT_PLATFORM_VERSION = "platformVersion";
		public static readonly String ATT_PLATFORM_INSTANCEDIR = "platformInstanceDir";
		public static readonly String ATT_OS_NAME = "osName";
		public static readonly String ATT_OS_VERSION = "osVersion";
		public static readonly String ATT_OS_ARCH = "osArch";
		public static readonly String ATT_JAVA_VENDOR = "javaVendor";
		public static readonly String ATT_JAVA_VM_NAME = "javaVmName";
		public static readonly String ATT_JAVA_RUNTIME_VERSION = "javaRuntimeVersion";
		public static readonly String ATT_JAVA_HOME = "javaHome";
		public static readonly String ATT_JAVA_TEMPDIR = "javaTempDir";
		public static readonly String ATT_TIMEZONE = "timeZone";
		public static readonly String ATT_USERNAME = "userName";
		public static readonly String ATT_LANG = "lang";
		public static readonly String ATT_TIME = "time";
		public static readonly String ATT_TOTAL_PHYS_SYS_MEM = "totalPhysicalSystemMemory";
		public static readonly String ATT_COMMITTED_VIRT_JVM_MEM = "committedVirtJVMMem";
		public static readonly String ATT_TOTAL_JVM_MEM = "totalJVMMem";
		public static readonly String ATT_MAX_JVM_MEM = "maxJVMMem";
		public static readonly String ATT_PLATFORM_SETUPNAME = "platformSetupName";
		public static readonly String ATT_PLATFORM_CLUSTERNAME = "platformClusterName";
		public static readonly String ATT_DALTENOR_APP_NAME = "applicationName";
		public static readonly String ATT_DALTENOR_APP_VERSION = "applicationVersion";
		public static readonly String ATT_DALTENOR_APP_BUILD_TIME = "applicationBuildTime";
		public static readonly String ATT_APPID = "appId";
		public static readonly String ATT_DALTENOR_APP_START_TIME = "applicationStartTime";
		public static readonly String ATT_PID = "pid";
		public static readonly String ATT_PROCESS_START_TIME = "processStartTime";
		public static readonly String ATT_VALUE = "value";
		public static readonly String ATT_DCACHE_MULTICAST_ADDRESS = "DCacheMulticastAddress";
		public static readonly String ATT_DCACHE_MULTICAST_PORT = "DCacheMulticastPort";
		public static readonly String ATT_DCACHE_MULTICAST_SCOPE = "DCacheMulticastScope";
		public static readonly String ATT_DCACHE_MANUAL_PEERS = "DCacheManualPeers";
		/// <summary>
		/// This value is used as spelled; renaming it would break readers that look for this exact
		/// attribute.
		/// </summary>
		public static readonly String ATT_DCACHE_MANUAL_LISTENER_PORT = "DCacheManuaListenerPort";



		/// <summary>
		/// Its constructor is internal, so code outside this assembly uses LOAD_FORMAT rather than
		/// creating its own instances.
		/// </summary>
		public class LoadFormatter
		{
			/// <summary>
			/// A .NET custom numeric format string passed unchanged to double.ToString.
			/// </summary>
			System.String formatString = null;

			internal LoadFormatter(System.String format)
			{
				this.formatString = format;
			}

			public System.String Format(double value)
			{
				// A new NumberFormatInfo starts from culture-independent defaults, and only the
				// decimal separator is changed, so the output is the same on every machine.
				NumberFormatInfo nfi = new NumberFormatInfo();
				nfi.NumberDecimalSeparator = ",";
				return value.ToString(this.formatString, nfi);
			}

			public double Parse(System.String value)
			{
				NumberFormatInfo nfi = new NumberFormatInfo();
				nfi.NumberDecimalSeparator = ",";
				// Parse reverses Format: "0,50" gives 0.5. Text that is not a number throws
				// FormatException, and a null string gives 0.
				return Convert.ToDouble(value, nfi);
			}
		}
	}
}
