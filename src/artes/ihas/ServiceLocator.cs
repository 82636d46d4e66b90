using System;

namespace com.daltenor.artes.ihas {
	using ComVisible = System.Runtime.InteropServices.ComVisibleAttribute;
	using IMethodCaller = com.daltenor.artes.ihap.IMethodCaller;
	using IhapLocator = com.daltenor.artes.ihap.IhapLocator;
	using LocatorFactory = com.daltenor.artes.ihap.LocatorFactory;

	/// <summary>
	/// This class allows to locate a service using ,,businessInterfaces''. 
	/// @since 4.0 
	/// </summary>
	[ComVisible(false)]
	public class ServiceLocator {
		/// <summary>
		/// Cache keyed by interface type, and by interface type and service name where a name is
		/// given. Access to the dictionary is synchronized on the dictionary itself.
		/// </summary>
		private static System.Collections.Generic.Dictionary<System.Object, System.Object> lookupedServices = new System.Collections.Generic.Dictionary<System.Object, System.Object>();

		/// <summary>
		/// Get a service with businessInterface </summary>
		/// <param name="interfaceClass"> the businessInterface </param>
		/// <returns> the service IMethodCaller that can be used to call methods on. </returns>
		public static IMethodCaller getService(Type interfaceClass) {
			IMethodCaller ret = null;

			// A null lookup result is cached too and returned on later calls.
			lock (lookupedServices) {
			if (!lookupedServices.ContainsKey(interfaceClass)) {
				IhapLocator locator = LocatorFactory.getLocator();
		        ret = locator.lookup(interfaceClass);
				lookupedServices.Add(interfaceClass, ret);
			} else {
				ret = (IMethodCaller) lookupedServices[interfaceClass];
			}
			}
			return ret;
		}

		/// <summary>
		/// Get a service with businessInterface and serviceName </summary>
		/// <param name="interfaceClass"> the businessInterface </param>
		/// <param name="serviceName"> the serviceName
		/// </param>
		/// <returns> the service IMethodCaller that can be used to call methods on. </returns>
		public static IMethodCaller getService(Type interfaceClass, string serviceName) {
			IMethodCaller ret = null;

			// Each service name of the interface is looked up and cached on its own.
			Tuple<Type, string> key = Tuple.Create(interfaceClass, serviceName);
			lock (lookupedServices) {
			if (!lookupedServices.ContainsKey(key)) {
				IhapLocator locator = LocatorFactory.getLocator();
				ret = locator.lookup(interfaceClass, serviceName);
				lookupedServices.Add(key, ret);
			} else {
				ret = (IMethodCaller) lookupedServices[key];
			}
			}

			return ret;
		}

		/// <summary>
		/// clears the lookuped services cache
		/// @since 6.1.0 </summary>
		public static void clearLookupedServices() {
			// Later calls perform a new lookup through the locator.
			lock (lookupedServices) {
				lookupedServices.Clear();
			}
		}

	}
}
