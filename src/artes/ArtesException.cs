using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes
{

	/// <summary>
	/// This Exception is thrown when there was a problem in connecting with the Artes backend.
	/// </summary>
	[ComVisible(false)]
	public class ArtesException : Exception
	{
		/// <summary>
		/// Unused by .NET serialization; kept only as a constant.
		/// </summary>
		private const long serialVersionUID = -4767465235200747150L;

		/// <summary>
		/// Constructor specifying a message and a cause for this exception.
		/// </summary>
		/// <param name="message"> the reason for this exception </param>
		/// <param name="cause"> the exception that caused this exception. </param>
		public ArtesException(String message, Exception cause) : base(message, cause)
		{
		}

		/// <summary>
		/// Constructor specifying a message for this exception.
		/// </summary>
		/// <param name="message"> the reason for this exception </param>
		public ArtesException(String message) : base(message)
		{
		}
	}
}
