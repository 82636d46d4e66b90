namespace com.daltenor.artes.ihap.http
{
    /// <summary> Http specific IHaP constants with default values for the Http handling.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IHttpConstants
    {
        /// <summary>Constructor</summary>
        public IHttpConstants()
        {
        }

        /// <summary>Maximal number of httpConnections for the default connection manager.</summary>
        public static readonly int DEFAULT_MAX_NR_OF_CONNECTIONS = 1000;

        /// <summary>The default read/write timeout of encapsulated httpConnections.</summary>
        public static readonly int DEFAULT_SO_TIMEOUT = - 1;

        /// <summary>The default ihaplocator http proxy host name (set from runtime properties).</summary>
        public static readonly System.String DEFAULT_IHAP_LOCATOR_HTTPPROXYHOST = "";

        /// <summary>The default ihaplocator http proxy port (set from runtime properties).</summary>
        public static readonly System.String DEFAULT_IHAP_LOCATOR_HTTPPROXYPORT = "";


        /// <summary>http header name to detect requests from a client call.
        /// This http header is included in every http request from a client.
        /// </summary>
        public static readonly System.String HTTP_HEADER_NAME_REQUEST_NR = "reqnr";
    }
}
