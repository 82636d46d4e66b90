using System;
using System.Text;
using System.Net;
using System.IO;

using com.daltenor.util.logging;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using com.daltenor.util;
using System.Reflection;
using com.daltenor.artes.ihap.util;

namespace com.daltenor.artes.ihap.http
{
    /// <summary>
    /// Manager for all connections to libsrv (artes_direct) or IA servers (othwerwise)
    /// </summary>
    internal class HttpConnectionMgr
    {
        protected internal static HttpConnectionMgr instance = null;

        /// <summary>
        /// Get the singleton instance of this class
        /// </summary>
        /// <returns><code>HttpConnectionMgr</code></returns>
        public static HttpConnectionMgr getInstance()
        {
            // The instance is created on the first call and then reused for the process.
            if (instance == null)
            {
                instance = new HttpConnectionMgr();
            }

            return instance;
        }

        private long httpRequestNr = 0;
        private WebProxy proxy = null;

        internal HttpConnectionMgr()
        {
            init();
        }

        private void init()
        {
            // Both settings change process-wide ServicePointManager values. They affect every
            // HttpWebRequest in the process, not just this manager.
            setConnectionManagerParams(IHttpConstants.DEFAULT_MAX_NR_OF_CONNECTIONS);
            setClientParams(IHttpConstants.DEFAULT_SO_TIMEOUT);

            String proxyHost = ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_LOCATOR_HTTPPROXYHOST, IHttpConstants.DEFAULT_IHAP_LOCATOR_HTTPPROXYHOST);
            String proxyPort = ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_LOCATOR_HTTPPROXYPORT, IHttpConstants.DEFAULT_IHAP_LOCATOR_HTTPPROXYPORT);

            try
            {
                // A proxy is set up only when both host and port are non-empty. Otherwise proxy
                // stays null and executeMethod bypasses every proxy.
                if (proxyHost != null && proxyHost.Length > 0 && proxyPort != null && proxyPort.Length > 0)
                {
                    // An unresolvable host name or a non-numeric port throws here. The catch logs
                    // the settings and leaves proxy null.
                    System.Net.IPAddress addr = System.Net.Dns.GetHostEntry(proxyHost).AddressList[0];
                    int port = int.Parse(proxyPort);
                    this.proxy = new WebProxy(proxyHost, port);
                }
            }
            catch
            {
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.ERROR, "Error while using httpProxy settings - check properties");
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.ERROR, "    " + ArtesPropertyNames.PROP_ARTES_LOCATOR_HTTPPROXYHOST + "=" + proxyHost);
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.ERROR, "    " + ArtesPropertyNames.PROP_ARTES_LOCATOR_HTTPPROXYPORT + "=" + proxyPort);
            }
        }

        private void setConnectionManagerParams(int maxConnections)
        {
            // CertificateValidation is looked up by name and invoked by reflection, except on
            // Windows CE. Any failure is ignored. This also runs again whenever the connection
            // limit changes.
            if (System.Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                try
                {
                    Type cerVal = TypeFinder.getType("com.daltenor.artes.ihap.http.CertificateValidation");
                    MethodInfo activateValidation = cerVal.GetMethod("activateValidation");
                    activateValidation.Invoke(null, new object[] { });
                }
                catch { }
            }

            ServicePointManager.DefaultConnectionLimit = maxConnections;
        }

        private void setClientParams(int soTimeOut)
        {
            // MaxServicePointIdleTime is in milliseconds and limits how long an idle connection is
            // kept.
            ServicePointManager.MaxServicePointIdleTime = soTimeOut;
        }

        private String getNextRequestNr()
        {
            // The lock gives each concurrent request its own number. Numbering starts at 1 for the
            // first request.
            lock (this)
            {
                return Convert.ToString(++httpRequestNr);
            }
        }

        /// <summary>
        /// Get the max number of connections (max number of http requests to libsrv (artes_direct) or IA servers (othwerwise))
        /// </summary>
        /// <returns>max number of connections</returns>
        public int getMaxNrOfConnections()
        {
            return ServicePointManager.DefaultConnectionLimit;
        }

        /// <summary>
        /// Sets the max number of connections (max number of http requests to libsrv (artes_direct) or IA servers (othwerwise))
        /// </summary>
        /// <param name="maxConnections">The max number of connections</param>
        public void setMaxNrOfConnections(int maxConnections)
        {
            // An unchanged value returns early, so certificate activation is not invoked again.
            if (getMaxNrOfConnections() == maxConnections)
            {

                return;
            }
            setConnectionManagerParams(maxConnections);
        }

        /// <summary>
        /// Get the http timeout (timeout of the http connection to the proxy/server)
        /// </summary>
        /// <returns>the http timeout</returns>
        public int getTimeOut()
        {
            return ServicePointManager.MaxServicePointIdleTime;
        }

        /// <summary>
        /// Sets the http timeout (timeout of the http connection to the proxy/server)
        /// </summary>
        /// <param name="soTimeOut">the http timeout to set</param>
        public void setTimeOut(int soTimeOut)
        {
            if (getTimeOut() == soTimeOut)
            {
                return;
            }
            setClientParams(soTimeOut);
        }

        /// <summary>
        /// Gets the http proxy string (as &lt;proxy&gt;:&lt;port&gt;) the ihap http client uses
        /// </summary>
        /// <returns>the http proxy string</returns>
        public virtual string getHttpProxy()
        {
            string proxyConfigured = null;

            // Returns null without a usable proxy, otherwise for example "proxyhost:8080".
            if (proxy != null && proxy.Address != null && proxy.Address.Host != null && proxy.Address.Host.Length > 0 && proxy.Address.Port > 0)
            {
                StringBuilder proxyConfiguredBuilder = new StringBuilder();
                proxyConfiguredBuilder.Append(proxy.Address.Host);
                proxyConfiguredBuilder.Append(":");
                proxyConfiguredBuilder.Append(proxy.Address.Port);
                proxyConfigured = proxyConfiguredBuilder.ToString();
            }

            return proxyConfigured;
        }

        public virtual HttpWebResponse executeMethod(HttpWebRequest httpWebRequest, MemoryStream outputStream)
        {
            HttpWebResponse httpWebResponse = null;

            // proxy or not?
            if (proxy != null)
            {
                httpWebRequest.Proxy = proxy;
            }
            else
            {
                // The empty proxy stops the request from using the system default proxy.
                httpWebRequest.Proxy = System.Net.GlobalProxySelection.GetEmptyWebProxy();
            }
            // A fixed 30 second read/write timeout, separate from the request Timeout set by
            // doGetRequest.
            httpWebRequest.ReadWriteTimeout = 30000;

            String reqUrl = httpWebRequest.RequestUri.ToString();

            // add client id and request nr header
            httpWebRequest.Headers.Add(ArtesPropertyNames.PROP_ARTES_APPID + ":" + ArtesSettings.getAppId());
            String httpRequestNrStr = getNextRequestNr();
            Stream connOutStream = null;
            httpWebRequest.Headers.Add(IHttpConstants.HTTP_HEADER_NAME_REQUEST_NR + ":" + httpRequestNrStr);
            try
            {
                // eventually write (send) request
                if (httpWebRequest.Method.Equals("POST") && outputStream != null)
                {
                    // ContentLength must be set before GetRequestStream is called.
                    httpWebRequest.ContentLength = outputStream.ToArray().Length;

                    connOutStream = httpWebRequest.GetRequestStream();

                    outputStream.WriteTo(connOutStream);
                    connOutStream.Flush();
                }

                // close request stream
                if (connOutStream != null)
                {
                    // Closing the request stream completes the body before GetResponse waits for
                    // the reply.
                    connOutStream.Close();
                }

                // get response
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            }
            catch (WebException e)
            {
                throw e;
            }
            finally
            {
                if (connOutStream != null)
                {
                    connOutStream.Close();
                }
            }

            // proof request from server
            // The server must echo the request number in the same header it received.
            String httpRequestNrFromServer = httpWebResponse.Headers[IHttpConstants.HTTP_HEADER_NAME_REQUEST_NR];

            // Only 200 responses are checked. A missing, empty or different echoed number means
            // the reply does not belong to this request. For example, if the client sent 42 and a
            // cache returns a reply carrying 17, this throws. Other status codes are returned
            // unchecked.
            if (httpWebResponse.StatusCode.Equals(HttpStatusCode.OK) && (httpRequestNrFromServer == null || httpRequestNrFromServer.Length == 0 || !httpRequestNrFromServer.Equals(httpRequestNrStr)))
            {
                httpWebResponse.Close();
                throw new CommunicationException("Http request to " + reqUrl + " failed. Server response clashes client request! Repeated request number from server is differing: Client=" + httpRequestNrStr + ", Server=" + httpRequestNrFromServer + ". Please ensure, that there is no http caching active on this network! dalteNor.MES.Suite can't work properly with http caching!");
            }

            return httpWebResponse;
        }

        /// <summary>
        /// Does a http GET request.
        /// </summary>
        /// <param name="url">URL for the GET request</param>
        /// <returns>string result of the GET request</returns>
        public virtual String doGetRequest(String url)
        {
            return doGetRequest(url, -1);
        }

        /// <summary>
        /// Does a http GET request.
        /// </summary>
        /// <param name="url">URL for the GET request</param>
        /// <param name="timeOut">An int specifying the amount of time that should elapse before the request times out in seconds. The default is -1, which indicates an infinite time-out period.</param>
        /// <returns></returns>
        public virtual String doGetRequest(String url, int timeOut)
        {
            StringBuilder strBuilder = new StringBuilder();
            // Requests made by the monitoring thread are traced only when monitoring debug is on.
            bool doLog = (ArtesSettings.isMonitoringDebugOn() || !com.daltenor.artes.imon.MonitorAgent.isMonitoringThread());
            if (doLog)
            {
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "HTTP GET (request): " + url);
            }

            HttpWebRequest hwr = (HttpWebRequest)WebRequest.Create(new Uri(url));
            HttpWebResponse httpWebResponse = null;

            hwr.Method = "GET";
            if (timeOut >= 0)
            {
                // The timeout is given in seconds and multiplied by getMillisPerSecond(). A
                // negative value keeps the HttpWebRequest default.
                hwr.Timeout = (int)(timeOut * ArtesSettings.getMillisPerSecond());
            }

            StreamReader reader = null;
            try
            {
                httpWebResponse = executeMethod(hwr, null);
                if (httpWebResponse != null && httpWebResponse.StatusCode.Equals(HttpStatusCode.OK))
                {
                    reader = new StreamReader(httpWebResponse.GetResponseStream());
                    String line = null;
                    // ReadLine drops line breaks, so a multi-line body is returned joined without
                    // separators.
                    while ((line = reader.ReadLine()) != null)
                    {
                        strBuilder.Append(line);
                    }
                    if (doLog)
                    {
                        LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "HTTP GET (response): " + strBuilder.ToString());
                    }
                }
                else
                {
                    // Any reply other than 200 becomes a WebException. The catch below logs it and
                    // rethrows it.
                    throw new System.Net.WebException("Unable to get result from url " + url);
                }
            }
            catch (Exception e)
            {
                LogHandler.log(ArtesConstants.ARTES_LOGGER, LogLevel.TRACE, "HTTP GET failed Exception: " + e.Message);
                // An HTTP error status comes as a WebException that holds the response.
                if (e is WebException && ((WebException)e).Response != null)
                {
                    ((WebException)e).Response.Close();
                }
                throw e;
            }
            finally
            {
                if (httpWebResponse != null)
                {
                    // The response is closed first. Closing the reader afterwards also closes its
                    // underlying stream.
                    httpWebResponse.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return strBuilder.ToString();
        }
    }
}
