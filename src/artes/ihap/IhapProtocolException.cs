using System;

namespace com.daltenor.artes.ihap
{

    /// <summary>Exception used when IHAP implementation specific exception
    /// If any problems with lost connection etc. and the client is ok to get back valid
    /// types on the inline functions. 
    /// I.e. for fileHandle.put(...) we don't have any suiteable type to return in case
    /// an exception is throwned. Therefore this exception must be thrown to indicate that
    /// fileHandle.put() was not successful.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IhapProtocolException : System.IO.IOException
    {

        /// <summary>Contructs a new exception;
        /// </summary>
        public IhapProtocolException()
        {
        }

        /// <summary>Contructs a new exception with the given String as detail message;
        /// </summary>
        /// <param name="message">the detail message. The detail message is saved for 
        ///           later retrieval by the Throwable.getMessage() method.</param>
        public IhapProtocolException(System.String message) : base(message)
        {
        }

        /// <summary>Contructs a new exception with the given String as detail message
        /// and the given Throwable causing the exception;
        /// </summary>
        /// <param name="message">the detail message. The detail message is saved for 
        ///           later retrieval by the Throwable.getMessage() method.</param>
        /// <param name="cause"> The exception or error that caused this exception to be thrown.</param>
        public IhapProtocolException(System.String message, System.Exception cause) : base(message, cause)
        {
        }

        /// <summary>Contructs a new exception with the given Exception causing this exception;
        /// </summary>
        /// <param name="cause">The exception or error that caused this exception to be thrown.</param>
        public IhapProtocolException(System.Exception cause) : base("IhapProtocolException", cause)
        {
        }
    }

}
