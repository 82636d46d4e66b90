using System;

namespace com.daltenor.artes.ihap
{
	
	/// <summary>
	/// Holds all necessary informations about an IHAP call with all its params.
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class IhapCall
	{
		
		/// <summary>
		/// Construct an IHAP call with its params.
		/// </summary>
		/// <param name="overloadMethodName">the overload method name of the IHAP call</param>
		/// <param name="args">the params for the IHAP call</param>
		internal IhapCall(String overloadMethodName, Object[] args)
		{
			this.overloadMethodName = overloadMethodName;
			// The array is stored as given, not copied, so getArgs returns the same array and
			// changes made by the caller stay visible.
			this.args = args;
		}
		
		/// <summary>
		/// Returns an array with all IHAP call params
		/// </summary>
		/// <returns>The call params</returns>
		public virtual Object[] getArgs()
		{
			return args;
		}
		
		/// <summary>
		/// Returns the overload method name of this IHAP call.
		/// </summary>
		/// <returns>The method name</returns>
		public virtual String getOverloadMethodName()
		{
			return overloadMethodName;
		}
		private String overloadMethodName;
		private Object[] args;
	}
}
