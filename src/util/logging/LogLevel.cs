/*
 * Ranks log severities as integers, from TRACE at 0 up to FATAL at 5.
 */
namespace com.daltenor.util.logging
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum LogLevel
	{
		TRACE = 0,
		DEBUG = 1,
		INFO = 2,
		WARN = 3,
		ERROR = 4,
		FATAL = 5
	}

}
