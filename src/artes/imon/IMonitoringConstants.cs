using System;

namespace com.daltenor.artes.imon
{
	/// <summary>
	/// Constants shared by the monitoring code. The path constants hold only the last key=value
	/// segment; the type, host type and host name are prepended elsewhere.
	/// </summary>
	internal class IMonitoringConstants:com.daltenor.util.management.MBeanConstants
	{
        /// <summary>
        /// Default time between two interval statistic drops. </summary>
        public const int DEFAULT_INTERVAL = 60;

        /// <summary>  
        /// Mbean type: Host
        /// </summary>
        public const String MBEAN_TYPE_HOST = "Host";
        /// <summary>  
        /// Mbean path for Artes, assembled from: 
		/// MBEAN_TYPE and MBEAN_TYPE_HOST and the hostname
        /// + /Artes=Artes
        /// </summary>
        public const String MBEAN_PROC_ARTES = "Artes=Artes";
		/// <summary>  
		/// Mbean path for CallStatistics, assembled from: 
		/// MBEAN_TYPE and MBEAN_TYPE_HOST and the hostname
		/// + /CallStatistics=CallStatistics
		/// </summary>
		public const String MBEAN_PROC_CALL_STATISTICS = "CallStatistics=CallStatistics";
		/// <summary>  
		/// Mbean path for CallStatisticsGrouping, assembled from: 
		/// MBEAN_TYPE and MBEAN_TYPE_HOST and the hostname
		/// + /-not required- /Groupings=<MBEAN_PROC_CALL_STATISTICS_GROUPING_INTERVALL>
		/// </summary>
		public const String MBEAN_PROC_CALL_STATISTICS_GROUPING = "Groupings=Groupings";

        /// <summary>
        /// Mbean path for ArtesMonitoringAgent, assembled from: 
        /// MBEAN_TYPE and MBEAN_TYPE_HOST and the hostname
        /// + /MonitoringAgent=MonitoringAgent
        /// </summary>
        public const String MBEAN_PROC_AGENT = "MonitoringAgent=MonitoringAgent";
        
		
		/// <summary> 
		/// Lookupresult if mbean not registered, for example if a MBeanNode is not needed <br>to
		/// improve performance (like MonitorServiceNode and MonitorSlaveConnectionNode).
		/// </summary>
		public const int RESULT_BEAN_NOT_REGISTERED = 0;

		/// <summary> 
		/// Return if GUI should skip this MBean. Main reason is to improve 
		/// performance of top layer nodes, e.g. MonitorAgentNode2 or CallStatisticNode
		/// and also if the the MBean Attribute AliveSince is -1: this means, 
		/// the MBean is inactive at this moment
		/// </summary>
		public const int RESULT_SKIP_BEAN = 1;
	}
}
