/*
 * Exception derived from SystemException, with message and message-plus-cause constructors;
 * ArtesRemoteException extends it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes
{

	/// <summary>
	/// Used for Unchecked Runtime Exception errors
	/// </summary>
	[ComVisible(false)]
	public class ArtesRuntimeException : SystemException
	{
		private const long serialVersionUID = -5864614319985050341L;
		public ArtesRuntimeException(String message) : base(message)
		{
		}
		public ArtesRuntimeException(String message, Exception cause) : base(message, cause)
		{
		}
	}
}
