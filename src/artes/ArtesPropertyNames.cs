using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes
{
	/// <summary>
	/// List of all IHAS system properties 
	/// </summary>
	[ComVisible(false)]
	public class ArtesPropertyNames
	{
		public ArtesPropertyNames()
		{
		}
		public static readonly String PROP_DALTENOR_MAINCLASS = "daltenor.mainclass";
		public static readonly String PROP_ARTES_APPID = "daltenor.appid";
		public static readonly String PROP_ARTES_ROOTCONTEXT = "daltenor.artes.rootcontext";
		public static readonly String PROP_ARTES_CLUSTERNODES = "daltenor.artes.clusternodes";
		public static readonly String PROP_ARTES_NODE_TIMEOUT = "daltenor.artes.clusternodes.timeout";
		public static readonly String PROP_ARTES_IHAS_FAILOVER = "daltenor.artes.ihas.failover";
		public static readonly String PROP_ARTES_IHAS_SERVICE_PING = "daltenor.artes.ihas.serviceping";
		public static readonly String PROP_ARTES_IHAS_LOADBALANCING = "daltenor.artes.ihas.balancing";
		public static readonly String PROP_ARTES_IHAS_BALANCINGINTERVAL = "daltenor.artes.ihas.balancing.interval";
		public static readonly String PROP_ARTES_IHAS_IGNORENETWORKPREFIX = "daltenor.artes.ihas.ignorenetworkprefix";
		public static readonly String PROP_ARTES_LOCATOR_HTTPPROXYHOST = "daltenor.artes.ihap.locator.httpProxyHost"; // Http Proxy Server Host for IhapLocatorImpl
		public static readonly String PROP_ARTES_LOCATOR_HTTPPROXYPORT = "daltenor.artes.ihap.locator.httpProxyPort"; // Http Proxy Server Port for IhapLocatorImpl
		public static readonly String PROP_ARTES_IMON_AGENT = "daltenor.artes.imon.agent";
		public static readonly String PROP_ARTES_IMON_DEBUG = "daltenor.artes.imon.debug"; // debug of the agent jar
		/// <summary>
		/// Set to 1000 when time values are sent in milliseconds.
		/// </summary>
		public static readonly String PROP_ARTES_MILLIS_PER_SECOND = "daltenor.artes.millispersecond"; // for timebased functions in Artes if sent millis then set 1000
		/// <summary>
		/// Value is in seconds; a negative value means no timeout.
		/// </summary>
		public static readonly String PROP_ARTES_CONNECTION_TIMEOUT = "daltenor.artes.connection.timeout"; // Connection Timeout (in seconds) must be negative for infinite,
		public static readonly String PROP_ARTES_CLIENT_INTERVAL_BASE = "daltenor.artes.interval.base"; // service client balancing base interval for artes service availability check
		public static readonly String PROP_ARTES_CLIENT_THROTTLE_LIMIT = "daltenor.artes.throttle.limit";
		public static readonly String PROP_PROPDIR = "daltenor.propdir"; // directory where ihas.properties file is located
		public static readonly String PROP_ARTES_LOG_HANDLER_LEVEL = "daltenor.artes.log.handler.level";
		public static readonly String PROP_ARTES_LOGGER_LEVEL = "daltenor.artes.logger.level";
		// call statistic
		public static readonly String PROP_STATISTIC_ON = "daltenor.artes.statistic";
		/// <summary>
		/// Entries separated by '|', elements within an entry by ','.
		/// </summary>
		public static readonly String PROP_STATISTIC_CAT_GROUP = "daltenor.artes.statistic.categories";
		/// <summary>
		/// Entries separated by '|', each either '*' for unlimited or a period in seconds.
		/// </summary>
		public static readonly String PROP_STATISTIC_PERIOD_GROUP = "daltenor.artes.statistic.intervals";
	}

}
