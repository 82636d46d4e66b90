/*
 * Holds process-wide ARTES configuration in static fields and answers lookups for it. The static
 * constructor loads key=value lines from a properties file once. Each later lookup checks system
 * properties first, then that file, then settings fetched from a cluster node by the nested
 * UpdateServerSettings job, then the caller's default. Typed getters run init on first use to
 * parse flags and numbers. The cluster node URLs, app id, app type, pid and IPv6 mode are derived
 * lazily and cached in fields, and resetProperties clears part of that cache so it is rebuilt on
 * the next call.
 */
namespace com.daltenor.artes {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ArtesSettings {
        /// <summary>
        /// One shared job instance; running it replaces serverSettings, the last source getProperty
        /// consults before the caller's default.
        /// </summary>
        internal static ArtesSettings.UpdateServerSettings UPDATE_SERVER_SETTINGS;

        /// <summary>
        /// Parses the settings document returned by a cluster node into a NameValueCollection.
        /// </summary>
        private static com.daltenor.artes.ihas.xml.ClusterSettingsFormat XML_SETTINGS_FORMATTER;

        /// <summary>
        /// Starts at 1000 and is overwritten by init from the millis-per-second property.
        /// </summary>
        protected internal static long millisPerSecond;

        /// <summary>
        /// Stays 0 until init reads the property or falls back to DEFAULT_ARTES_CONNECTION_TIMEOUT.
        /// </summary>
        protected internal static int connectionTimeOut;

        protected internal static bool failoverIsOn;

        protected internal static bool servicePingIsOn;

        protected internal static bool loadBalancingIsOn;

        protected internal static bool monitoringIsOn;

        protected internal static bool monitoringDebugIsOn;

        protected internal static string appId;

        protected internal static string appType;

        /// <summary>
        /// -1 marks the pid as not yet read; detectPid fills it in.
        /// </summary>
        protected internal static long pid;

        /// <summary>
        /// Null means the cluster node property has not yet been parsed successfully, so the next
        /// access parses it again.
        /// </summary>
        protected internal static System.Collections.Generic.List<System.Uri> defaultClusterNodes;

        protected internal static System.IO.DirectoryInfo tempDir;

        protected internal static System.IO.DirectoryInfo propDir;

        /// <summary>
        /// Filled once by the static constructor and not reloaded afterwards.
        /// </summary>
        protected internal static System.Collections.Specialized.NameValueCollection fileProperties;

        /// <summary>
        /// Null until UpdateServerSettings fetches a settings document; after that it is replaced
        /// as a whole, never merged.
        /// </summary>
        protected internal static System.Collections.Specialized.NameValueCollection serverSettings;

        /// <summary>
        /// Set at the start of init and cleared only by resetProperties.
        /// </summary>
        protected internal static bool isInitialized;

        protected internal static bool isPreInitialized;

        protected internal static bool ipv6;

        /// <summary>
        /// Becomes true once some cluster node URL gives an answer; until then detectIpv6 runs
        /// again on every isIpv6 call.
        /// </summary>
        protected internal static bool ipv6detected;

        protected internal static bool secure;

        protected internal static bool dnsCheck;

        /// <summary>
        /// Runs once, before the type is first used. The fields are assigned first so their values
        /// are known even if loading the file fails.
        /// </summary>
        static ArtesSettings() {
            UPDATE_SERVER_SETTINGS = new UpdateServerSettings();
            XML_SETTINGS_FORMATTER = new com.daltenor.artes.ihas.xml.ClusterSettingsFormat();
            millisPerSecond = 1000L;
            connectionTimeOut = 0;
            failoverIsOn = true;
            loadBalancingIsOn = true;
            pid = -1L;
            defaultClusterNodes = null;
            tempDir = null;
            propDir = null;
            fileProperties = null;
            serverSettings = null;
            dnsCheck = true;
            fileProperties = new System.Collections.Specialized.NameValueCollection();
            System.IO.StreamReader r = null;
            System.IO.FileInfo artesProps = null;
            // The properties file is looked for in three places, and each place is tried only if
            // the previous one gave no existing file: the directory named by the prop-dir system
            // property, then the current directory, then the default property directory. propDir
            // ends up pointing to the last directory tried, whether or not the file was found
            // there.
            try {
                tempDir = new System.IO.DirectoryInfo(com.daltenor.util.Constants.DEFAULT_TEMPDIR);
                string dir = com.daltenor.util.SystemProperties.getProperty(ArtesPropertyNames.PROP_PROPDIR);
                if (dir != null) {
                    propDir = new System.IO.DirectoryInfo(dir);
                    artesProps = new System.IO.FileInfo(System.IO.Path.Combine(propDir.FullName, ArtesConstants.IHAS_PROPERTIES_FILE_NAME));
                }
                if (artesProps == null || !artesProps.Exists) {
                    propDir = new System.IO.DirectoryInfo(ArtesConstants.DEFAULT_CURRENTDIR);
                    artesProps = new System.IO.FileInfo(System.IO.Path.Combine(propDir.FullName, ArtesConstants.IHAS_PROPERTIES_FILE_NAME));
                }
                if (artesProps == null || !artesProps.Exists) {
                    propDir = new System.IO.DirectoryInfo(ArtesConstants.DEFAULT_PROPDIR);
                    artesProps = new System.IO.FileInfo(System.IO.Path.Combine(propDir.FullName, ArtesConstants.IHAS_PROPERTIES_FILE_NAME));
                }
                if (artesProps.Exists) {
                    com.daltenor.util.logging.LogHandler.log(ArtesConstants.ARTES_LOGGER, com.daltenor.util.logging.LogLevel.INFO, "Property file used: " + artesProps.ToString());
                    r = new System.IO.StreamReader(new System.IO.FileStream(artesProps.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    string line = null;
                    while ((line = r.ReadLine()) != null) {
                        line = line.Trim();
                        // Blank lines and lines starting with # are skipped.
                        if (line.Length == 0 || line.StartsWith("#")) {
                            continue;
                        }
                        // Splitting into at most two parts cuts at the first '=' only, so "a =
                        // x=y" gives name "a" and value "x=y". A line with no '=' is ignored.
                        string[] nameAndValue = line.Split(new char[] { '=' }, 2);
                        if (nameAndValue.Length < 2) {
                            continue;
                        }
                        nameAndValue[0] = nameAndValue[0].Trim();
                        nameAndValue[1] = nameAndValue[1].Trim();
                        // NameValueCollection.Add keeps repeated keys, so two lines for "k" with
                        // values 1 and 2 make Get("k") return "1,2".
                        fileProperties.Add(nameAndValue[0], nameAndValue[1]);
                    }
                } else {
                    com.daltenor.util.logging.LogHandler.log(ArtesConstants.ARTES_LOGGER, com.daltenor.util.logging.LogLevel.INFO, "Property file NOT found: " + artesProps.ToString());
                }
            } catch (System.IO.IOException ioEx) {
                com.daltenor.util.logging.LogHandler.log(ArtesConstants.ARTES_LOGGER, com.daltenor.util.logging.LogLevel.ERROR, "Error load properties from file " + artesProps.ToString(), ioEx);
            } finally {
                // Errors while closing the reader are ignored so they do not escape the static
                // constructor.
                try {
                    if (r != null) {
                        r.Close();
                    }
                } catch {
                }
            }
        }

        /// <summary>
        /// Parses the numeric settings and the flags once, through getProperty.
        /// </summary>
        private static void init() {
            if (isInitialized) {
                return;
            }
            // The flag must be set before reading, because getProperty calls init itself; without
            // it the calls below would recurse without end.
            isInitialized = true;
            try {
                // A value that int.Parse cannot read throws, and the setting falls back to 1000;
                // the timeout below follows the same pattern with its own default.
                millisPerSecond = int.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_MILLIS_PER_SECOND, "1000"));
            } catch {
                millisPerSecond = 1000L;
            }
            try {
                connectionTimeOut = int.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_CONNECTION_TIMEOUT, ArtesConstants.DEFAULT_ARTES_CONNECTION_TIMEOUT.ToString()));
            } catch {
                connectionTimeOut = ArtesConstants.DEFAULT_ARTES_CONNECTION_TIMEOUT;
            }
            // bool.Parse accepts only true or false, ignoring case and surrounding white space.
            failoverIsOn = bool.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_IHAS_FAILOVER, "true"));
            servicePingIsOn = bool.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_IHAS_SERVICE_PING, "false"));
            loadBalancingIsOn = bool.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_IHAS_LOADBALANCING, "true"));
            monitoringIsOn = bool.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_IMON_AGENT, "true"));
            // The debug property is read only when monitoring is on, so with monitoring off debug
            // is false whatever the property says.
            monitoringDebugIsOn = monitoringIsOn && bool.Parse(getProperty(ArtesPropertyNames.PROP_ARTES_IMON_DEBUG, "false"));
        }

        /// <summary>
        /// Resets the properties.
        /// </summary>
        public static void resetProperties() {
            // The next typed getter runs init again, and the app id, pid and cluster node list are
            // detected again. appType, the IPv6 result and the loaded file properties are kept.
            ArtesSettings.isInitialized = false;
            ArtesSettings.pid = -1;
            ArtesSettings.appId = null;
            ArtesSettings.defaultClusterNodes = null;
        }

        public static string getProperty(string key) {
            return ArtesSettings.getProperty(key, null);
        }

        /// <summary>
        /// The sources are checked in a fixed order and the first non-null value wins: system
        /// property, properties file, server settings, then defaultValue. A key that is absent
        /// everywhere, with no default, returns null.
        /// </summary>
        public static string getProperty(string key, string defaultValue) {
            init();
            string settingValue = null;
            settingValue = com.daltenor.util.SystemProperties.getProperty(key);
            if (settingValue == null && fileProperties != null) {
                settingValue = fileProperties.Get(key);
            }
            if (settingValue == null && serverSettings != null) {
                settingValue = serverSettings.Get(key);
            }
            if (settingValue == null) {
                settingValue = defaultValue;
            }
            return settingValue;
        }

        /// <summary>
        /// Fixed by the static constructor; unlike the typed getters, this one and getPropDir do
        /// not run init.
        /// </summary>
        public static System.IO.DirectoryInfo getTempDir() {
            return ArtesSettings.tempDir;
        }

        public static System.IO.DirectoryInfo getPropDir() {
            return ArtesSettings.propDir;
        }

        public static long getMillisPerSecond() {
            init();
            return ArtesSettings.millisPerSecond;
        }

        public static int getConnectionTimeOut() {
            init();
            return ArtesSettings.connectionTimeOut;
        }

        public static bool isFailoverOn() {
            init();
            return ArtesSettings.failoverIsOn;
        }

        public static bool isServicePing() {
            init();
            return ArtesSettings.servicePingIsOn;
        }

        public static bool isLoadBalancingOn() {
            init();
            return ArtesSettings.loadBalancingIsOn;
        }

        public static bool isMonitoringOn() {
            init();
            return ArtesSettings.monitoringIsOn;
        }

        public static bool isMonitoringDebugOn() {
            init();
            return ArtesSettings.monitoringDebugIsOn;
        }

        /// <summary>
        /// Throws ArtesRuntimeException when the app id property is missing or invalid.
        /// </summary>
        public static string getAppId() {
            detectAppId();
            return ArtesSettings.appId;
        }

        public static string getAppType() {
            detectAppType();
            return ArtesSettings.appType;
        }

        public static long getPid() {
            detectPid();
            return ArtesSettings.pid;
        }

        /// <summary>
        /// Returns the default cluster node url list.
        /// </summary>
        /// <returns> the url list.</returns>
        public static System.Collections.Generic.List<System.Uri> getDefaultClusterNodes() {
            detectDefaultClusterNodeUrls();
            return ArtesSettings.defaultClusterNodes;
        }

        public static bool isIpv6() {
            detectIpv6();
            return ipv6;
        }

        /// <summary>
        /// Parses the cluster node list first, because secure is set only while parsing it; it is
        /// true only when the URLs use https.
        /// </summary>
        public static bool isSecure() {
            detectDefaultClusterNodeUrls();
            return ArtesSettings.secure;
        }

        private static bool isUrlIpv6(System.Uri url) {
            System.Text.StringBuilder hostSB = new System.Text.StringBuilder(url.Host);
            if (hostSB.Length > 0 && hostSB[0] == '[' && hostSB[hostSB.Length - 1] == ']') {
                hostSB.Remove(0, 1);
                hostSB.Remove(hostSB.Length - 1, 1);
            }
            if (com.daltenor.util.platform.DaltenorIPUtils.isIpAddressString(hostSB.ToString())) {
                return com.daltenor.util.platform.DaltenorIPUtils.isIPv6Address(hostSB.ToString());
            } else {
                // For a host name, the first address DNS returns decides; GetHostEntry throws when
                // the name cannot be resolved. With dnsCheck off, or an empty address list, the
                // current ipv6 value is returned.
                if (ArtesSettings.dnsCheck) {
                    System.Net.IPHostEntry entry = System.Net.Dns.GetHostEntry(hostSB.ToString());
                    if (entry.AddressList.Length > 0) {
                        return entry.AddressList[0].AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6;
                    }
                }
                return ArtesSettings.ipv6;
            }
        }

        /// <summary>
        /// Each URL is checked inside its own try, so a host that cannot be resolved is passed over
        /// and a later URL can decide. A failure of detectDefaultClusterNodeUrls happens outside
        /// the loop and propagates to the caller.
        /// </summary>
        private static void detectIpv6() {
            if (ipv6detected) {
                return;
            }
            detectDefaultClusterNodeUrls();
            for (int urlNo = 0; urlNo < ArtesSettings.defaultClusterNodes.Count; urlNo++) {
                try {
                    bool urlIpv6 = isUrlIpv6(ArtesSettings.defaultClusterNodes[urlNo]);
                    if (ArtesSettings.ipv6detected && urlIpv6 != ipv6) {
                        throw new ArtesRuntimeException("The URL's must not mix ipv4 and ipv6!");
                    }
                    ipv6 = urlIpv6;
                    ipv6detected = true;
                } catch (System.Exception) {
                }
            }
            // Leaving ipv6detected false means the next isIpv6 call tries all URLs again, while
            // ipv6 keeps its previous value.
            if (!ipv6detected) {
                com.daltenor.util.logging.LogHandler.log(ArtesConstants.ARTES_LOGGER, com.daltenor.util.logging.LogLevel.ERROR, "None of the URL's are reachable or DNS not working!");
            }
        }

        /// <summary>
        /// The value is cached once it is valid; an invalid value throws on every call.
        /// </summary>
        private static void detectAppId() {
            if (ArtesSettings.appId != null) {
                return;
            }
            try {
                string appIdValue = ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_APPID);
                if (appIdValue == null) {
                    throw new System.Exception("unset");
                }
                // Rejects empty values and any space or dot, so "my.app" fails. The inner
                // exception's message becomes part of the ArtesRuntimeException text.
                if (appIdValue.Length == 0 || appIdValue.IndexOf(' ') >= 0 || appIdValue.IndexOf('.') >= 0) {
                    throw new System.Exception("empty or invalid characters");
                }
                ArtesSettings.appId = appIdValue;
            } catch (System.Exception e) {
                string errorMsg = "Property '" + ArtesPropertyNames.PROP_ARTES_APPID + "' is invalid (" + e.Message + "). ARTES not usable!";
                throw new ArtesRuntimeException(errorMsg, e);
            }
        }

        /// <summary>
        /// Any exception during detection is swallowed, leaving appType null so the next call tries
        /// again.
        /// </summary>
        private static void detectAppType() {
            if (ArtesSettings.appType != null) {
                return;
            }
            try {
                ArtesSettings.appType = ArtesSettings.getProperty(ArtesPropertyNames.PROP_DALTENOR_MAINCLASS);
                if (ArtesSettings.appType == null) {
                    ArtesSettings.appType = com.daltenor.artes.imon.jmx.Process.detectMainClass();
                }
            } catch (System.Exception) {
            }
        }

        private static void detectPid() {
            // The cached pid is used only after init has run. Before that, or after
            // resetProperties sets it back to -1, the current process id is read again.
            if (ArtesSettings.pid > 0 && ArtesSettings.isInitialized) {
                return;
            }
            ArtesSettings.pid = System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        private static void detectDefaultClusterNodeUrls() {
            if (ArtesSettings.defaultClusterNodes != null) {
                return;
            }
            string urls = ArtesSettings.getProperty(ArtesPropertyNames.PROP_ARTES_CLUSTERNODES);
            if (urls == null) {
                throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' is not set.");
            }
            if (urls.Length == 0 || urls.IndexOf(' ') >= 0 || urls.IndexOf(';') >= 0) {
                throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' is empty or contains invalid characters.");
            }
            string protocol = null;
            string context = null;
            // The list is assigned only after validation, so a failure partway through leaves it
            // null, and later calls validate again.
            System.Collections.Generic.List<System.Uri> nodes = new System.Collections.Generic.List<System.Uri>();
            string[] urlArr = urls.Split(new char[] { ',' });
            for (int urlNo = 0; urlNo < urlArr.Length; urlNo++) {
                string urlTmp = urlArr[urlNo].Trim();
                if (urlTmp.Length == 0) {
                    throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' contains an empty url.");
                }
                try {
                    System.Uri uri = new System.Uri(urlTmp);
                    // The first URL fixes the scheme and the path that every later URL is compared
                    // with.
                    if (protocol == null) {
                        protocol = uri.Scheme;
                    }
                    if (!protocol.Equals("http") && !protocol.Equals("https")) {
                        throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' only allows http or https as url protocol.");
                    }
                    if (!protocol.Equals(uri.Scheme)) {
                        throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' must define the same protocol for all url's.");
                    }
                    if (context == null) {
                        context = uri.AbsolutePath;
                    }
                    if (!context.Equals(uri.AbsolutePath)) {
                        throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' must define the same context for all url's.");
                    }
                    nodes.Add(uri);
                } catch (System.UriFormatException) {
                    throw new ArtesRuntimeException("Property '" + ArtesPropertyNames.PROP_ARTES_CLUSTERNODES + "' contained a malformed url.");
                }
            }
            ArtesSettings.secure = protocol.Equals("https") ? true : false;
            ArtesSettings.defaultClusterNodes = nodes;
        }

        /// <summary>
        /// Management job that refreshes serverSettings from the cluster.
        /// </summary>
        internal class UpdateServerSettings : com.daltenor.artes.ihap.IManagementJob {
            /// <summary>
            /// Requires an AbstractLocator. The settings path is appended to each current node URL
            /// in turn. The first fetch that parses stops the loop, and each failure is logged as a
            /// warning before the next node is tried. If every node fails, the previous
            /// serverSettings stay in place.
            /// </summary>
            public virtual void execute(com.daltenor.artes.ihap.IhapLocator locator) {
                System.Collections.Specialized.NameValueCollection outparam = null;
                com.daltenor.artes.ihap.http.HttpConnectionMgr connMgr = com.daltenor.artes.ihap.http.HttpConnectionMgr.getInstance();
                System.Collections.Generic.IList<System.Uri> urls = ((com.daltenor.artes.ihap.AbstractLocator)locator).getCurrentClusterNodeUrls();
                foreach (System.Uri url in urls) {
                    string settingsUrlStr = url.ToString() + ArtesConstants.ARTES_SETTINGS_CONTEXT;
                    try {
                        outparam = ArtesSettings.XML_SETTINGS_FORMATTER.parse(connMgr.doGetRequest(settingsUrlStr, ArtesSettings.connectionTimeOut));
                        break;
                    } catch (System.Exception) {
                        com.daltenor.util.logging.LogHandler.log(ArtesConstants.ARTES_LOGGER, com.daltenor.util.logging.LogLevel.WARN, "can't retrieve artes settings from url '" + settingsUrlStr + "'.");
                    }
                }
                // update if new setting
                if (outparam != null) {
                    ArtesSettings.serverSettings = outparam;
                }
            }

            public UpdateServerSettings() {
            }
        }
    }
}
