using com.daltenor.util.logging;
using System;
using System.Text;

namespace com.daltenor.artes.imon.statistic
{
	/// <summary>
	/// A TransactionInfo represents a method call or server call for which
	/// the Artes Mon subsystem should collect statistics.
	/// </summary>

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class TransactionInfo
	{

		/// <summary>
		/// Constructs a new TransactionInfo instance.
		/// </summary>
		/// <param name="direction"> the direction of the transfer.  </param>
		/// <param name="context"> the name of the artes context.  </param>
		/// <param name="interfaceName"> the name of the interface.  </param>
		/// <param name="methodName"> the name of the method.  </param>
		/// <param name="remoteHost"> the name of the remote host.  </param>
		/// <param name="remotePort"> the port of the remote host.  </param>
		/// 
		internal TransactionInfo(Direction direction, string context, string interfaceName, string methodName, string remoteHost, int remotePort)
		{
			// The start time is taken before the entry message is written, so the time spent
			// logging counts toward the duration.
			this.requestStart = com.daltenor.util.Tools.currentTimeMillis();
			this.direction = direction;
			this.context = context;
			this.interfaceName = interfaceName;
			this.methodName = methodName;
			this.remoteHost = remoteHost;
			this.remotePort = remotePort;
			// This call comes last because the entry message reads the fields set above.
			logTransactionEntry();
		}

		/// <summary>
		/// Returns the name of the remote host to that this transaction was directed.
		/// </summary> 
		public virtual string getRemoteHost()
		{
			return remoteHost;
		}

		/// <summary>
		/// Returns the port of the remote host to that this transaction was directed.
		/// </summary> 
		public virtual int getRemotePort()
		{
			return remotePort;
		}

		/// <summary>
		/// Returns the completion type of the transaction. 
		/// </summary> 
		public virtual CompletionType getCompletionType()
		{
			return completionType;
		}


		/// <summary>
		/// Returns the direction of the request. 
		/// </summary> 
		public virtual Direction getDirection()
		{
			return direction;
		}

		/// <summary>
		/// Returns the context associated with the statistic configuration.
		/// </summary> 
		public virtual string getContext()
		{
			return context;
		}


		/// <summary>
		/// Returns the name of the interface that the service uses. 
		/// </summary> 
		public virtual string getInterfaceName()
		{
			return interfaceName;
		}


		/// <summary>
		/// Returns the name of the method of the service that was called. 
		/// </summary> 
		public virtual string getMethodName()
		{
			return methodName;
		}


		/// <summary>
		/// Returns the request ending time in milliseconds since January 1, 1970 UTC. 
		/// </summary> 
		public virtual long getRequestEnd()
		{
			return requestEnd;
		}


		/// <summary>
		/// Returns the request start time in milliseconds since January 1, 1970 UTC. 
		/// </summary> 
		public virtual long getRequestStart()
		{
			return requestStart;
		}


		/// <summary>
		/// Returns the duration time of the request. 
		/// </summary> 
		public virtual long getDuration()
		{
			// Until endRequest runs, requestEnd is 0 and the result is the negative start time.
			// For example, start 1000 and end 1250 give 250 ms.
			return requestEnd - requestStart;
		}

		/// <summary>
		/// Finishes the request and logs some monitoring messages.
		/// </summary>
		/// <param name="completionType"> the completion type of the transaction.
		/// </param> 

		public virtual void endRequest(CompletionType completionType)
		{
			// The end time must be set before logTransactionExit, because the exit message
			// includes the duration.
			requestEnd = com.daltenor.util.Tools.currentTimeMillis();

			// Until this point the completion type keeps its default of REPLY.
			this.completionType = completionType;

			logTransactionExit();
		}

		private void logTransactionEntry()
		{
			StringBuilder logMessageBuffer = null;

			// When monitoring the server we just log the service's name
			// as a callname because we are not interested at the client's URL
			if (direction.Equals(Direction.IN))
			{
				// Incoming calls log only the interface, method and caller host, at DEBUG.
				// Outgoing calls also log the context and the host with its port.
				logMessageBuffer = new StringBuilder();
				logMessageBuffer.Append(getInterfaceName());
				logMessageBuffer.Append(".");
				logMessageBuffer.Append(getMethodName());
				logMessageBuffer.Append("() is calling from ");
				logMessageBuffer.Append(remoteHost);
				LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.DEBUG, logMessageBuffer.ToString());
			}
			else
			{
				logMessageBuffer = new StringBuilder();
				logMessageBuffer.Append(getInterfaceName());
				logMessageBuffer.Append(".");
				logMessageBuffer.Append(getMethodName());
				logMessageBuffer.Append("() in ");
				logMessageBuffer.Append(context);
				logMessageBuffer.Append(" at ");
				logMessageBuffer.Append(remoteHost);
				// Ports 0 and 80 are left out of the message. For example, port 8080 appears as
				// "host:8080", while port 80 appears as just "host".
				if (!(remotePort == 0 || remotePort == 80)) // HTTP default port
				{
					logMessageBuffer.Append(":");
					logMessageBuffer.Append(remotePort);
				}
				logMessageBuffer.Append(" call now");
				LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.DEBUG, logMessageBuffer.ToString());
			}
		}

		/// <summary>
		/// Entry messages are written at DEBUG and exit messages at INFO. This method is virtual so
		/// a subclass can replace the exit message.
		/// </summary>
		protected internal virtual void logTransactionExit()
		{
			StringBuilder logMessageBuffer = null;

			// When monitoring the server we just log the service's name
			// as a callname because we are not interested at the client's URL
			if (direction.Equals(Direction.IN))
			{
				logMessageBuffer = new StringBuilder();
				logMessageBuffer.Append(getInterfaceName());
				logMessageBuffer.Append(".");
				logMessageBuffer.Append(getMethodName());
				logMessageBuffer.Append("() called from ");
				logMessageBuffer.Append(remoteHost);
				logMessageBuffer.Append(" in ");
				logMessageBuffer.Append(getDuration());
				logMessageBuffer.Append(" ms. (");
				logMessageBuffer.Append(getCompletionType());
				logMessageBuffer.Append(")");
				LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.INFO, logMessageBuffer.ToString());
			}
			else
			{
				logMessageBuffer = new StringBuilder();
				logMessageBuffer.Append(getInterfaceName());
				logMessageBuffer.Append(".");
				logMessageBuffer.Append(getMethodName());
				logMessageBuffer.Append("() in ");
				logMessageBuffer.Append(context);
				logMessageBuffer.Append(" at ");
				logMessageBuffer.Append(remoteHost);
				if (!(remotePort == 0 || remotePort == 80)) // HTTP default port
				{
					logMessageBuffer.Append(":");
					logMessageBuffer.Append(remotePort);
				}
				logMessageBuffer.Append(" called in ");
				logMessageBuffer.Append(getDuration());
				logMessageBuffer.Append(" ms. (");
				logMessageBuffer.Append(getCompletionType());
				logMessageBuffer.Append(")");
				LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.INFO, logMessageBuffer.ToString());
			}
		}

		/// <summary>
		/// compares two {@link TransactionInfo} objects
		/// </summary>
		/// <param name="obj">the other {@link TransactionInfo} object to compare</param>
		/// <returns>true if the objects are equal</returns>
		public override bool Equals(object obj)
		{
			Boolean result = false;
			if (obj != null && (obj is TransactionInfo))
			{
				TransactionInfo other = (TransactionInfo)obj;
				// Direction and completion type are not compared. Calling Equals on the string
				// fields throws NullReferenceException when this object's context, interfaceName,
				// methodName or remoteHost is null.
				result = (this.requestStart == other.requestStart) && (this.requestEnd == other.requestEnd) && this.context.Equals(other.context) && this.interfaceName.Equals(other.interfaceName) && this.methodName.Equals(other.methodName) && this.remoteHost.Equals(other.remoteHost) && this.remotePort == other.remotePort;
			}
			return result;
		}

		/// <summary>
		/// the string representation of this class
		/// </summary>
		/// <returns>a string representing this transaction</returns>
		public override string ToString()
		{
			// The field order is context, interface, method, host, port, start, end. GetHashCode
			// is computed from this string.
			StringBuilder result = new StringBuilder();
			result.Append(context);
			result.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
			result.Append(interfaceName);
			result.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
			result.Append(methodName);
			result.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
			result.Append(remoteHost);
			result.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
			result.Append(remotePort);
			result.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
			result.Append(requestStart);
			result.Append(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER);
			result.Append(requestEnd);
			return result.ToString();
		}

		/// <summary>
		/// the hashcode of this class
		/// </summary>
		/// <returns>an hashcode</returns>
		public override int GetHashCode()
		{
			// The hash covers the same fields that Equals compares, so objects that are equal
			// always get the same hash.
			return ToString().GetHashCode();
		}

		private int remotePort;
		private long requestStart = 0L;
		private long requestEnd = 0L;
		private Direction direction = Direction.OUT;
		private string context = null;
		private string interfaceName = null;
		private string methodName = null;
		private CompletionType completionType = CompletionType.REPLY;
		private string remoteHost = null;
	}

}
