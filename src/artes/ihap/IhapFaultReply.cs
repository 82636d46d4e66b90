using System;
namespace com.daltenor.artes.ihap
{
	
	/// <summary> Data structure for Ihap RPC fault reply. The message contains
	/// the received reply as java objects.
	/// 
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class IhapFaultReply:IhapReply
	{
		private FaultCode faultCode;
		private System.String message;
		/// <summary>
		/// Null when the fault reply carried no exception or it could not be deserialized.
		/// </summary>
		private System.Object exception; // any user-defined exception as received from to Ihap RPC
		
		/// <summary> Construct fault reply object with the given information.
		/// 
		/// </summary>
		/// <param name="faultCode">protocol level error code
		/// </param>
		/// <param name="message">fault description by the server.
		/// </param>
		/// <param name="exception">an exception as sent by the Ihap RPC server.
		/// </param>
		public IhapFaultReply(int faultCode, System.String message, System.Object exception)
		{
			// The int is cast without checking, so codes with no named FaultCode member are kept
			// as plain numeric values.
			this.faultCode = (FaultCode) faultCode;
			this.message = message;
			this.exception = exception;
		}
		
		/// <summary> Accesses the exception as sent from the RPC server to the client.
		/// Reading the object is currently up to the programmer.
		/// 
		/// </summary>
		/// <returns> the transmitted exception.
		/// </returns>
		public virtual System.Exception getException()
		{
			// Yields null when nothing was received or the received object is not a
			// System.Exception.
			return exception as System.Exception;
		}
		
		/// <summary> Access the protocol level error code as sent from the
		/// RPC server to the client.
		/// 
		/// </summary>
		/// <returns> the transmitted fault code.
		/// </returns>
		public virtual FaultCode getFaultCode()
		{
			return faultCode;
		}
		
		/// <summary> Access the description String as sent from the RPC server
		/// to the client.
		/// 
		/// </summary>
		/// <returns> the transmitted fault description.
		/// </returns>
		public virtual System.String getMessage()
		{
			return message;
		}
	}
}
