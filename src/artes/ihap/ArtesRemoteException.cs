using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihap
{

	/// <summary>
	/// Used for Checked Exceptions for Interface Calls from ArcheOS Systems
	/// </summary>
	[ComVisible(false)]
	public class ArtesRemoteException : ArtesRuntimeException
	{
		/// <summary>
		/// Unused by .NET serialization; kept only as a constant.
		/// </summary>
		private const long serialVersionUID = -6083486620305066615L;

		public ArtesRemoteException(String message) : base(message)
		{
		}
		public ArtesRemoteException(String message, Exception cause) : base(message, cause)
		{
		}
	}
}
