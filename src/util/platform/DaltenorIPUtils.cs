using System;
using System.Net;

namespace com.daltenor.util.platform
{
    /// <summary>
    /// Checks IP address text without DNS lookups and derives network addresses from a prefix
    /// length.
    /// </summary>
    internal class DaltenorIPUtils
    {


        // Constants used to specify the family, type and protocal of IP addresses
        private const int INADDR4SZ = 4;
        private const int INADDR16SZ = 16;
        private const int INT16SZ = 2;


        /// <summary>
        /// Test if the given String is a valid IP Address. Does not resolve
        /// DNS Names. For example, the address "foobar_server" is not a valid IP Address.
        /// Tries to parse the given String as IPv4 and returns true if it is possible,
        /// if not it tries it with IPv6.
        /// </summary>
        public static bool isIpAddressString(string ipAddressString)
        {
            if (isIPv4Address(ipAddressString) || isIPv6Address(ipAddressString))
                return true;
            else
                return false;
        }


        /// <summary>
        /// Test if the given String is a valid IPv6 Address. Does not resolve
        /// DNS Names.  For IPv6 Addresses Zone ids are also excluded.
        /// </summary>
        public static bool isIPv6Address(String ipAddressString)
        {
            return (textToNumericFormatV6(ipAddressString) == null) ? false : true;
        }


        /// <summary>
        /// Test if the given String is a valid IPv4 Address. Does not resolve
        /// DNS Names. 
        /// </summary>
        public static bool isIPv4Address(String ipAddressString)
        {
            return (textToNumericFormatV4(ipAddressString) == null) ? false : true;
        }


        /// <summary>
        /// Convert IPv4 address from text presentation to binary numeric format.
        /// The input is not check to be in a valid presentation format.
        /// </summary>
        private static byte[] textToNumericFormatV4(String src)
        {
            // Needs exactly four dot-separated parts, each 0 to 255; "1.2.3" and "1.2.3.4.5"
            // return null.
            if (src == null || src.Length == 0)
                return null;

            byte[] res = new byte[INADDR4SZ];

            String[] currByte = src.Split('.');

            if (currByte.Length != INADDR4SZ)
                return null;

            try
            {
                for (int i = 0; i < INADDR4SZ; i++)
                {
                    // int.Parse also accepts a sign and surrounding white space, so "+1" passes. A
                    // value outside the int range throws OverflowException, which returns null.
                    long tmp = int.Parse(currByte[i]);
                    if ((tmp < 0) || (tmp > 255))
                        return null;
                    res[i] = (byte)(tmp & 0xff);
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
            return res;
        }


        /// <summary>
        /// Convert IPv6 presentation level address to network order binary form.
        /// Completely rewritten for RISE
        /// credit:  Converted from C code from Solaris 8 (inet_pton)
        /// 
        /// Any IPv6 address in the form OOOO:OOOO:DDD.DDD.DDD.DDD is an
        /// IPv4 mapped IPv6.
        /// 
        /// Non - IPv6 address returns null.
        /// </summary>
        private static byte[] textToNumericFormatV6(String src)
        {
            // Parses IPv6 text into 16 network-order bytes, but an IPv4-mapped result comes back
            // as 4 bytes. Any invalid input returns null.
            if (src == null || (src.Length < 2))
                return null;

            char[] srcB = src.ToCharArray();
            byte[] dst = new byte[INADDR16SZ];

            int srcb_length = srcB.Length;

            // IPv6 link-local address my have a zone identifyer.
            int chrInd = src.IndexOf("%");
            // A zone suffix after '%' is cut off before parsing; a trailing '%' with nothing after
            // it is rejected.
            if (chrInd == srcb_length - 1)
            {
                // '%' charackter is the last one => invalid address
                return null;
            }

            if (chrInd != -1)
            {
                srcb_length = chrInd;
            }

            // Holds the byte offset where "::" appeared, or -1 if none. A second "::" is rejected.
            int colonPos = -1;
            int index = 0, curr_tok = 0;
            bool saw_xdigit = false;
            int val = 0;

            // Leading :: requires some special handling.
            if (srcB[index] == ':')
                if (srcB[++index] != ':')
                    return null;

            int cs = index;
            while (index < srcb_length)
            {
                char src_charac = srcB[index++];
                int chtmp = -1;

                try
                {
                    // Base 16; a non-hex character throws, is swallowed, and leaves chtmp at -1.
                    chtmp = Convert.ToInt32(src_charac.ToString(), 16);
                }
                catch {;	}

                if (chtmp != -1)
                {
                    val <<= 4;
                    val |= chtmp;
                    // More than four hex digits in a group exceeds 0xffff and is rejected, for
                    // example "12345:".
                    if (val > 0xffff)
                        return null;
                    saw_xdigit = true;
                    continue;
                }
                if (src_charac == ':')
                {
                    cs = index;
                    if (!saw_xdigit)
                    {
                        if (colonPos != -1)
                            return null;
                        colonPos = curr_tok;
                        continue;
                    }
                    else if (index == srcb_length)
                    {
                        return null;
                    }
                    if (curr_tok + INT16SZ > INADDR16SZ)
                        return null;
                    dst[curr_tok++] = (byte)((val >> 8) & 0xff);
                    dst[curr_tok++] = (byte)(val & 0xff);
                    saw_xdigit = false;
                    val = 0;
                    continue;
                }
                // A dotted IPv4 tail must fit in the last 4 bytes and runs from the last colon
                // (cs) to the end.
                if (src_charac == '.' && ((curr_tok + INADDR4SZ) <= INADDR16SZ))
                {
                    String ia4 = src.Substring(cs, srcb_length - cs);
                    int dot_count = 0, index2 = 0;
                    while ((index2 = ia4.IndexOf('.', index2)) != -1)
                    {
                        dot_count++;
                        index2++;
                    }
                    // Exactly three dots are required, so extra dots cannot slip past the split
                    // check.
                    if (dot_count != 3)
                        return null;

                    byte[] v4addr = textToNumericFormatV4(ia4);
                    if (v4addr == null)
                        return null;

                    for (int i = 0; i < INADDR4SZ; i++)
                    {
                        dst[curr_tok++] = v4addr[i];
                    }
                    saw_xdigit = false;
                    // The IPv4 tail ends parsing; nothing may follow it.
                    break;	/* '\0' was seen by inet_pton4(). */
                }
                return null;
            }
            if (saw_xdigit)
            {
                if (curr_tok + INT16SZ > INADDR16SZ)
                    return null;
                dst[curr_tok++] = (byte)((val >> 8) & 0xff);
                dst[curr_tok++] = (byte)(val & 0xff);
            }

            // Shifts the n bytes written after the "::" position to the end of the buffer and
            // zero-fills the gap. For example, "1::2" writes 00 01 00 02, and the 00 02 moves to
            // bytes 14 and 15.
            if (colonPos != -1)
            {
                int n = curr_tok - colonPos;

                // A "::" in an already full 16-byte address is invalid.
                if (curr_tok == INADDR16SZ)
                    return null;
                index = 1;
                while (index <= n)
                {
                    dst[INADDR16SZ - index] = dst[colonPos + n - index];
                    dst[colonPos + n - index] = 0;
                    index++;
                }
                curr_tok = INADDR16SZ;
            }

            if (curr_tok != INADDR16SZ)
                return null;

            // Is this address an encoded IPv4 address?
            byte[] newdst = convertFromIPv4MappedAddress(dst);
            if (newdst != null)
            {
                return newdst;
            }
            else
            {
                return dst;
            }
        }

        /// <summary>
        ///* If the IPv6 address is an IPv4-mapped address, return the
        ///* corresponding IPv4 address; otherwise, return null.
        ///* @param addr    The 16-byte IPv6 address in network byte order
        ///* @return        The 4-byte IPv4 address in network byte order,
        ///*                or null
        ///*
        /// </summary>
        public static byte[] convertFromIPv4MappedAddress(byte[] addr)
        {
            if (isIPv4MappedAddress(addr))
            {
                byte[] newAddr = new byte[INADDR4SZ];
                Array.Copy(addr, 12, newAddr, 0, INADDR4SZ);
                return newAddr;
            }
            return null;
        }

        /// <summary>
        /// Utility routine to check if the InetAddress is an IPv4 mapped IPv6 address.
        /// </summary>
        /// <param name="addr"> is the IP address </param>
        /// <returns> a boolean indicating if the InetAddress is an IPv4 mapped IPv6 address; or false if address is IPv4 address.
        /// </returns>
        private static bool isIPv4MappedAddress(byte[] addr)
        {
            if (addr.Length < INADDR16SZ)
            {
                return false;
            }

            // Bytes 0 to 9 must be zero and bytes 10 and 11 must be 0xff (::ffff:a.b.c.d); the
            // IPv4 address is in bytes 12 to 15.
            if ((addr[0] == 0x00) && (addr[1] == 0x00) &&
                        (addr[2] == 0x00) && (addr[3] == 0x00) &&
                        (addr[4] == 0x00) && (addr[5] == 0x00) &&
                        (addr[6] == 0x00) && (addr[7] == 0x00) &&
                        (addr[8] == 0x00) && (addr[9] == 0x00) &&
                        (addr[10] == (byte)0xff) &&
                        (addr[11] == (byte)0xff))
            {
                return true;
            }
            return false;
        }

        public static string calculateNetworkAddress(IPAddress inetAddress, short prefix)
        {
            byte[] hostAddress = inetAddress.GetAddressBytes();
            byte[] networkIp = new byte[hostAddress.Length];
            for (int i = 0; i < hostAddress.Length; i++)
            {
                short networkBits = (short)((prefix) - (8 * i));
                if (networkBits >= 8)
                {
                    networkIp[i] = hostAddress[i];
                }
                else if (networkBits <= 0)
                {
                    networkIp[i] = 0;
                }
                else
                {
                    // networkBits is 1 to 7 here; for example, 4 gives the mask ~0x0F, which keeps
                    // the top 4 bits.
                    networkIp[i] = (byte)(hostAddress[i] & ~((1 << (8 - networkBits)) - 1));
                }
            }

            return new IPAddress(networkIp).ToString();
        }
    }
}
