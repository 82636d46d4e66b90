using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihas.failover
{
    /// <summary>
    /// Fehlerdomäne Artes: Serverexception, die das erzwingen eines Failovers von Seiten
    /// des Servers ermöglicht.
    /// </summary>
	[ComVisible(false)]
    public class ForceFailoverException : ArtesRuntimeException
    {
        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        /// <seealso cref="ArtesRuntimeException(String,Exception)"/>
        public ForceFailoverException(String message, Exception cause)
            : base(message, cause) { }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        /// <seealso cref="ArtesRuntimeException(String)"/>
        public ForceFailoverException(String message)
            : base(message) { }
    }
}
