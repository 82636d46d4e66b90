/*
 * Formats log messages with thread name, level and optional exception details and writes them to
 * the debug output, using the logger name or the app domain name as category. Each log overload
 * forwards to doLogging, which serializes all output under a lock on the type.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;

namespace com.daltenor.util.logging
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LogHandler
    {
		
		/// <summary>
		/// Read once at type initialization and used as category when no logger name is given.
		/// </summary>
		private static String appName = System.AppDomain.CurrentDomain.FriendlyName;
		
        public static void log(LogLevel logLevel, String message)
        {
            doLogging(null, logLevel, message, null);
        }

        public static void log(LogLevel logLevel, String message, Exception e)
        {
            doLogging(null, logLevel, message, e);
        }

        public static void log(String loggerName, LogLevel logLevel, String message)
        {
            doLogging(loggerName, logLevel, message, null);
        }

        public static void log(String loggerName, LogLevel logLevel, String message, Exception e)
        {
            doLogging(loggerName, logLevel, message, e);
        }


        private static void doLogging(String loggerName, LogLevel logLevel, String message, Exception e)
        {
            lock (typeof(LogHandler))
            {
                String currentLoggerName = loggerName;
                // Unnamed threads show as Thread- plus the managed thread id, for example
                // Thread-7.
                String currentThreadName = Thread.CurrentThread.Name != null ? 
                    Thread.CurrentThread.Name : "Thread-" + Thread.CurrentThread.ManagedThreadId.ToString();
				if (loggerName == null)
				{
					currentLoggerName = appName;
				}


                StringBuilder sb = new StringBuilder();

                // No Timestamp
                sb.AppendFormat(DateTimeFormatInfo.CurrentInfo, "[{0}][{1}]>{2}<", currentThreadName, logLevel.ToString(), message);

                if (e != null)
                {
                    Type eType = e.GetType();
                    sb.AppendFormat(DateTimeFormatInfo.CurrentInfo, "\n{0}.{1}: {2}\n{3}", eType.Namespace, eType.Name, e.Message, e.StackTrace);
                    // GetBaseException returns the innermost inner exception, or e itself when
                    // there is none, so the Caused by section appears only for wrapped exceptions
                    // and shows only the root, not intermediate causes.
                    Exception cause = e.GetBaseException();
                    if (cause != null && !cause.Equals(e))
                    {
                        Type causeType = cause.GetType();
                        sb.AppendFormat(DateTimeFormatInfo.CurrentInfo, "\nCaused by:\n{0}.{1}: {2}\n{3}", causeType.Namespace, causeType.Name, cause.Message, cause.StackTrace);
                    }
                }
				// Debug.WriteLine is conditional on the DEBUG symbol, so builds without it drop
				// this call and nothing is written.
				System.Diagnostics.Debug.WriteLine(sb.ToString(), currentLoggerName);
            }
        }
    }
}
