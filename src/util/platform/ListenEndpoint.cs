/*
 * Describes an address a service listens on: IP address text, network prefix length, port and
 * whether it uses https. The constructor classifies the address as IPv4 or IPv6 with
 * DaltenorIPUtils, rejecting anything else, and builds the matching http or https URL once.
 * Equality and hashing go through the ToString form scheme/address/prefix/port, and the nested
 * comparator orders endpoints so a preferred one comes first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace com.daltenor.util.platform
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ListenEndpoint
    {

        private String ipAddress;
        private short prefix;
        private int port;
        private bool secure = false;
        private bool ipv6 = false;
        private Uri url;

        public ListenEndpoint(String ipAddress, short prefix, int port, bool secure)
        {
            // IPv4 is tested first; text that passes it never reaches the IPv6 check.
            if (DaltenorIPUtils.isIPv4Address(ipAddress))
            {
                this.ipv6 = false;
            }
            else if (DaltenorIPUtils.isIPv6Address(ipAddress))
            {
                this.ipv6 = true;
            }
            else
            {
                throw new System.UriFormatException("It's not a valid ip address string (neither ipv4 nor ipv6).");
            }
            this.ipAddress = ipAddress;
            this.prefix = prefix;
            this.port = port;
            this.secure = secure;

            if (secure)
            {
                if (ipv6)
                    url = new Uri("https://[" + ipAddress + "]:" + port);
                else
                    url = new Uri("https://" + ipAddress + ":" + port);

            }
            else
            {
                if (ipv6)
                    url = new Uri("http://[" + ipAddress + "]:" + port);
                else
                    url = new Uri("http://" + ipAddress + ":" + port);
            }
        }

        public virtual String getIpAddress()
        {
            return ipAddress;
        }

        public virtual String getNetworkAddress()
        {
            // IPAddress.Parse accepts a wider syntax than DaltenorIPUtils, so text that passed the
            // constructor still parses here.
            return DaltenorIPUtils.calculateNetworkAddress(System.Net.IPAddress.Parse(ipAddress), prefix);
        }

        public virtual int getPort()
        {
            return port;
        }

        public virtual short getPrefix()
        {
            return prefix;
        }

        public virtual bool isSecure()
        {
            return secure;
        }

        public virtual bool isIpv6()
        {
            return ipv6;
        }

        public Uri toUrl()
        {
            return url;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else if (this == obj)
            {
                return true;
            }
            else if (this.GetType() != obj.GetType())
            {
                return false;
            }
            // Two endpoints are equal when scheme, address text, prefix and port match; the
            // address is compared as written, so ::1 and 0:0:0:0:0:0:0:1 differ.
            return this.ToString().Equals(obj.ToString());
        }

        public override int GetHashCode()
        {
            // Hashes the same string Equals compares, keeping the two consistent.
            return this.ToString().GetHashCode();
        }

        public override System.String ToString()
        {
            StringBuilder result = new StringBuilder();
            if (this.secure)
            {
                result.Append("https");
            }
            else
            {
                result.Append("http");
            }
            result.Append("/");
            result.Append(this.ipAddress);
            result.Append("/");
            result.Append(this.prefix);
            result.Append("/");
            result.Append(this.port);
            
            return result.ToString();
        }

        /// <summary>
        /// This comparator compares two listen endpoints. It sorts the listen endpoint
        /// by ipVersion (ipv4 preferred) followed by secure protocol (http preferred)
        /// followed by ip address (where 127.0.0.1 is the preferred one as it's order value is the lowest)
        /// followed by the port.  
        /// </summary>
        public class ListenEndpointComparator : IComparer<ListenEndpoint>
        {
            public virtual int Compare(ListenEndpoint o1, ListenEndpoint o2)
            {
                // Null arguments throw NullReferenceException instead of being ordered.
                if (o1 == null || o2 == null)
                {
                    throw new NullReferenceException();
                }
                else if (o1 == o2)
                {
                    return 0;
                }
                else if (o1.isIpv6() && !o2.isIpv6())
                {
                    // IPv6 endpoints sort after IPv4 ones, and the secure checks below then put
                    // https after http.
                    return 1;
                }
                else if (!o1.isIpv6() && o2.isIpv6())
                {
                    return -1;
                }
                else if (o1.isSecure() && !o2.isSecure())
                {
                    return 1;
                }
                else if (!o1.isSecure() && o2.isSecure())
                {
                    return -1;
                }
                int result = 0;
                result = string.CompareOrdinal(o1.getIpAddress(), o2.getIpAddress());
                // Prefix takes no part in ordering, so endpoints differing only in prefix compare
                // as 0.
                if (result == 0)
                {
                    if (o1.getPort() < o2.getPort())
                    {
                        result = -1;
                    }
                    else if (o1.getPort() > o2.getPort())
                    {
                        result = 1;
                    }
                }
                return result;
            }
        }

    }
}
