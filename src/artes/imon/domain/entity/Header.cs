/*
 * Holds the identity of a monitored process (cluster, host, application id, process id and start
 * time) and formats it as a dash-joined key.
 */
namespace com.daltenor.artes.imon.domain.entity
{
	sealed class Header
	{
		public string clusterName;

		public string hostname;

		public string appid;

		public long pid;

		public long starttime;


		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public Header()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		public Header(string _clusterName, string _hostname, string _appid, long _pid, long _starttime)
		{
			this.clusterName = _clusterName;
			this.hostname = _hostname;
			this.appid = _appid;

			this.pid = _pid;
			this.starttime = _starttime;
		}

		public override string ToString()
		{
			// For example, ("c", "h", "a", 7, 100) gives "c-h-a-7-100", and null strings become
			// empty.
			return clusterName + "-" + hostname + "-" + appid + "-" + pid + "-" + starttime;
		}
	}
}
