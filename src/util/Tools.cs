using System;

namespace com.daltenor.util
{


	/// <summary>
	/// Helper class for working with timestamps.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class Tools
	{

		public static long TICKS_AT_1970_01_01_00_00_00 = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks;

		private static String hostName = null;


		/// <summary>
		/// Converts a timestamp into epoch millisecond intervals.
		/// </summary>
		/// <param name="value">The request time to convert to millis.</param>
		/// <returns>number of milliseconds since 1970-01-01 00:00:00 UTC</returns>
		public static long convertDateTimeToMillis(DateTime value)
		{
			// Converting to UTC first gives local and UTC inputs of the same instant the same
			// result. A value of Kind Unspecified is treated as local time. Integer division drops
			// partial milliseconds toward zero, so 15,000 ticks after the epoch gives 1 ms.
			return (value.ToUniversalTime().Ticks - TICKS_AT_1970_01_01_00_00_00) / TimeSpan.TicksPerMillisecond;
		}

		/// <summary>
		/// Converts a timestamp into number of nanoseconds since 1970-01-01 00:00:00 UTC.
		/// </summary>
		/// <returns>number of nanoseconds since 1970-01-01 00:00:00 UTC</returns>
		public static long convertDateTimeToNanos(DateTime value)
		{
			// One tick is 100 ns, so the resolution stays 100 ns. A long holds about 292 years of
			// nanoseconds, so dates after about 2262 overflow without an error.
			return (value.ToUniversalTime().Ticks - TICKS_AT_1970_01_01_00_00_00) * 100;
		}

		/// <summary>
		/// Converts a millisecond value into a DateTme object.
		/// </summary>
		/// <param name="value">number of milliseconds since 1970-01-01 00:00:00 UTC</param>
		public static System.DateTime convertMillisToDateTime(long value)
		{
			// The result is always of Kind Utc. Values outside the DateTime range throw
			// ArgumentOutOfRangeException.
			return new System.DateTime((value * TimeSpan.TicksPerMillisecond + TICKS_AT_1970_01_01_00_00_00), DateTimeKind.Utc);
		}

		/// <summary>
		/// Returns the current timestamp in Milliseconds.
		/// </summary>
		/// <returns>number of milliseconds since 1970-01-01 00:00:00 UTC</returns>
		public static long currentTimeMillis()
		{
			return convertDateTimeToMillis(DateTime.Now);
		}

		/// <summary>
		/// Returns the current timestamp in Nanoseconds.
		/// </summary>
		/// <returns>number of nanoseconds since 1970-01-01 00:00:00 UTC</returns>
		public static long currentTimeNanos()
		{
			return convertDateTimeToNanos(DateTime.Now);
		}

		/// <summary>
		/// Returns this hostname (default hostname=unknown) 
		/// </summary>
		public static string getHostName()
		{
			// The name is resolved once and then cached. If the lookup fails, "unknown" is cached
			// for the life of the process and the lookup is never tried again.
			if (hostName == null)
			{
				string resolved = "unknown";
				try
				{
					resolved = System.Net.Dns.GetHostName();
				}
				catch (Exception)
				{
					// Never mind...
				}
				hostName = resolved;
			}
			return hostName;
		}
	}

}
