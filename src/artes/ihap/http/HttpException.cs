using System.Net;

using com.daltenor.artes.ihas.failover;

namespace com.daltenor.artes.ihap.http
{
    /// <summary>
    /// Http exception.
    /// This exception is used for reporting errors from a http server, the status code contained can be used to identify the error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class HttpException : ForceFailoverException
    {
        /// <summary>
        /// Set once in the constructor. Because the class derives from ForceFailoverException,
        /// handlers for that type also catch it.
        /// </summary>
        private HttpStatusCode statusCode;

        /// <summary>
        /// Constructs an exception.
        /// </summary>
        /// <param name="message">message for the exception</param>
        /// <param name="statusCode">http status code associated with the exception</param>
        public HttpException(string message, HttpStatusCode statusCode)
            : base(message)
        {
            this.statusCode = statusCode;
        }

        /// <summary>
        /// Get the associated http status code.
        /// </summary>
        /// <returns>associated status code</returns>
        public HttpStatusCode getHttpStatusCode()
        {
            return statusCode;
        }
    }
}
