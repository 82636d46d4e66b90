/*
 * Exception for failed lookups, carrying a message and optionally the underlying cause passed to
 * ArtesException.
 */
using System;

namespace com.daltenor.artes.ihas
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LookupException : ArtesException
    {
        public LookupException(string message, Exception cause) : base(message, cause)
        {
        }

        public LookupException(string message): base(message)
        {
        }
    }
}
