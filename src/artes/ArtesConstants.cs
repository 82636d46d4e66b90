/*
 * Central static defaults for ARTES: the properties file name, default directories, timeouts in
 * seconds, lookup and REST path fragments, logger names and call statistic grouping defaults.
 * Several strings are built from fields declared above them, and static initializers run in
 * declaration order, so moving a field below one that uses it would leave a null in the
 * concatenation.
 */
using System;

using LogLevel = com.daltenor.util.logging.LogLevel;
using System.Runtime.InteropServices;

namespace com.daltenor.artes
{

	/// <summary>
	/// Some ARTES related constants.
	/// </summary>
	[ComVisible(false)]
	public struct ArtesConstants
	{
		public static readonly String IHAS_PROPERTIES_FILE_NAME = "ihas.properties";

		/// <summary>
		/// Resolved once when the type is first initialized, from the user's Personal special
		/// folder.
		/// </summary>
		public static readonly String DEFAULT_PROPDIR = Environment.GetFolderPath(
			Environment.SpecialFolder.Personal);

		/// <summary>
		/// The relative path resolves against the current working directory when the type
		/// initializes; the file need not exist, and later directory changes are not reflected.
		/// </summary>
		public static readonly String DEFAULT_CURRENTDIR = new System.IO.FileInfo("tmpFile").Directory.FullName;

		/// <summary>
		/// Service client balancing base interval for artes service availability check without
		/// calls in seconds (attribute <code>BalancingIntervalBase</code>)
		/// </summary>
		public static readonly int DEFAULT_ARTES_CLIENT_INTERVAL_BASE = 60;

		/// <summary>
		/// Default Connection Closing Timeout in seconds
		/// </summary>
		public static readonly int DEFAULT_ARTES_CONNECTION_TIMEOUT = 30;

		/// <summary>
		/// Default Roundrobin Load balancing interval in seconds
		/// </summary>
		public static readonly int DEFAULT_ARTES_BALANCING_INTERVAL = 300;

		public static readonly String DEFAULT_IHAP_LOCATOR_CLASS = "com.daltenor.artes.ihap.IhapLocatorImpl";

		public static readonly String ARTES_LOOKUP_SERVICE_PARAMETER = "service";
		/// <summary>
		/// Yields "/service".
		/// </summary>
		public static readonly String DEFAULT_URL_PATTERN = "/" + ARTES_LOOKUP_SERVICE_PARAMETER;
		public static readonly String ARTES_LOOKUP_APPID_PARAMETER = "appid";
		public static readonly String ARTES_LOOKUP_APPTYPE_PARAMETER = "apptype";
		public static readonly String ARTES_LOOKUP_PID_PARAMETER = "pid";
		public static readonly String ARTES_LOOKUP_HOST_PARAMETER = "host";


		// Restful web service context (Artes itself)
		public static readonly String ARTES_WEBAPP_CONTEXT = "/artes";
		public static readonly String ARTES_SETTINGS_CONTEXT = ARTES_WEBAPP_CONTEXT + "/settings";

		// nodes rest URLs
		public static readonly String ARTES_RESTFUL_MACHINE = "machine";
		public static readonly String ARTES_RESTFUL_HUMAN = "human";
		public static readonly String ARTES_RESTFUL_PING = "ping";
		public static readonly String ARTES_RESTFUL_TYPEPARAM = "type";
		/// <summary>
		/// Yields "?type=", the query prefix for the three node type expressions below.
		/// </summary>
		public static readonly String ARTES_RESTFUL_TYPE_EXPR_PREFIX = "?" + ARTES_RESTFUL_TYPEPARAM + "=";
		public static readonly String ARTES_RESTFUL_TYPE_MACHINE_EXPR = ARTES_RESTFUL_TYPE_EXPR_PREFIX + ARTES_RESTFUL_MACHINE;
		public static readonly String ARTES_RESTFUL_TYPE_HUMAN_EXPR = ARTES_RESTFUL_TYPE_EXPR_PREFIX + ARTES_RESTFUL_HUMAN;
		public static readonly String ARTES_RESTFUL_TYPE_PING_EXPR = ARTES_RESTFUL_TYPE_EXPR_PREFIX + ARTES_RESTFUL_PING;

		/// <summary>
		/// Yields "/artes/nodes?type=machine".
		/// </summary>
		public static readonly String ARTES_NODES_REQUEST_MACHINE = ARTES_WEBAPP_CONTEXT + "/nodes" + ARTES_RESTFUL_TYPE_MACHINE_EXPR;
		/// <summary>
		/// Yields "/artes/nodes?type=ping".
		/// </summary>
		public static readonly String ARTES_NODES_REQUEST_PING = ARTES_WEBAPP_CONTEXT + "/nodes" + ARTES_RESTFUL_TYPE_PING_EXPR;
		/// <summary>
		/// Yields "/artes/lookup".
		/// </summary>
		public static readonly String ARTES_RESOLVE_CONTEXT = ARTES_WEBAPP_CONTEXT + "/lookup";

		// loggers
		public static readonly String PERF_LOGGER = "PERF";
		public static readonly String ARTES_LOG_HANDLER_NAME = "ARTESHANDLER";
		public static readonly String ARTES_LOGGER = "ARTES";

		// log defaults
		public static readonly String DEFAULT_ARTES_LOG_HANDLER_LEVEL = LogLevel.TRACE.ToString();
		public static readonly String DEFAULT_ARTES_LOGGER_LEVEL = LogLevel.TRACE.ToString();

		// call statistic
		public static readonly String STATISTIC_INFO_NAME_DELIMITER = ",";
		/// <summary>
		/// Kept as a char because ArtesCallStatistic.init passes it to String.Split.
		/// </summary>
		public static readonly char STATISTIC_GROUP_DELIMITER = '|';
		/// <summary>
		/// Yields "direction|interface,method", which init splits into two category grouping lines.
		/// </summary>
		public static readonly String STATISTIC_CATGROUP_DEFAULT = "direction" +
				STATISTIC_GROUP_DELIMITER + "interface,method";
		/// <summary>
		/// Yields "*|60", which init splits into two interval groupings, "*" and "60".
		/// </summary>
		public static readonly String STATISTIC_INTGROUP_DEFAULT = "*" +
				STATISTIC_GROUP_DELIMITER + "60";
	}
}
