using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using com.daltenor.artes.ihap.nodes;

namespace com.daltenor.artes.ihap
{
	/// <summary> 
	/// IhapLocatorImpl offers tools to setup a {@link com.daltenor.artes.ihap.IhapMethodCaller IhapMethodCaller}.<br/>
	/// 
	/// @see AbstractLocator
	/// </summary>
	[Serializable]
	internal class IhapLocatorImpl : AbstractLocator
	{
		/// <summary>
        /// see {@link AbstractLocator#AbstractLocator()}
        /// </summary>
		public IhapLocatorImpl() : base(new ClusterNodesManager(LOCAL_NODES_FILE))
		{
		}
		
		/// <summary>
		/// see {@link #getMethodCaller(String, List, Class, boolean)}
		/// </summary>
		protected override IMethodCaller getMethodCaller(String url, List<CallListener> callListeners, Type interfaceClass, bool strictCompatibility)
		{
            // Each request builds a new caller. The listeners and the compatibility flag are
            // handed over as given.
            return new IhapMethodCaller(url, callListeners, interfaceClass, strictCompatibility);
		}
	}
}
