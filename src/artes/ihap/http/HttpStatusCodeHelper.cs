using System;
using System.Collections.Generic;
using System.Net;

namespace com.daltenor.artes.ihap.http
{
    /// <summary>
    /// Helper class for processing <see href="http://www.ietf.org/rfc/rfc2616.txt?number=2616">RFC2616</see> HTTP status codes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class HttpStatusCodeHelper
    {

        /// <summary>
        /// Only these four codes count as repeatable. For example, NotFound gives true and
        /// InternalServerError gives false. The list is static and shared.
        /// </summary>
        private static List<HttpStatusCode> repeatable = new List<HttpStatusCode>(new HttpStatusCode[]{HttpStatusCode.MovedPermanently,
        HttpStatusCode.BadRequest,
        HttpStatusCode.NotFound,
        HttpStatusCode.ServiceUnavailable});

        /// <summary>
        /// Checks, if the given HTTP response code is one of the unknown request response codes, where it may make sense to repeat the request.
        /// </summary>
        /// <param name="httpStatusCode">the http response code</param>
        /// <returns>true, if the given code is repeatable, false otherwise</returns>
        public static bool isRepeatable(HttpStatusCode httpStatusCode)
        {
            return repeatable.Contains(httpStatusCode);
        }
    }
}
