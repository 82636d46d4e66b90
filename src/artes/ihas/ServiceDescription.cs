using System;


namespace com.daltenor.artes.ihas
{

	/// <summary>
	/// This annoation declares an IHAS service interface that may be implemented
	/// by servers. Such service interfaces provide functionality that reach beyond
	/// the features of standard business APIs by abstracting potentially mutliple
	/// backend services as one.
	/// 
	/// The semantic of an IHAS interface is as follows: clients call methods from
	/// that interface without indicating a specific service provider. The IHAS
	/// mechanism takes care of choosing a provider, which then executes the request.
	/// 
	/// Each service interface has an internal identifier. This is formed out of its
	/// package and name and is then called a bean in IHAP terminology. Using this
	/// name, service providers can be grouped together: all those providers that
	/// implement services of a certain bean can be assigned to a specific service
	/// name. This is done in ArtesSettings.xml, with that bean being the main
	/// identifier.
	/// 
	/// @since 2.0
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class ServiceDescription : Attribute {

		/// <summary>
		/// Set by every constructor; there is no default.
		/// </summary>
		private string _urlContext;

		/// <summary>
		/// Stays at the default URL pattern unless a service name is passed.
		/// </summary>
		private string _serviceName = ArtesConstants.DEFAULT_URL_PATTERN;

		/// <summary>
		/// True unless the three-argument constructor passes false.
		/// </summary>
		private bool _strictCompatibility = true;

		/// <summary>
		/// Each constructor sets only its own arguments; the other fields keep their initial
		/// values.
		/// </summary>
		public ServiceDescription(string urlContext) {
			this._urlContext = urlContext;
		}

		public ServiceDescription(string urlContext, string serviceName) {
			this._urlContext = urlContext;
			this._serviceName = serviceName;
		}

		public ServiceDescription(string urlContext, string serviceName, bool strictCompatibility) {
			this._urlContext = urlContext;
			this._serviceName = serviceName;
			this._strictCompatibility = strictCompatibility;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public string urlContext() {
			return _urlContext;
		}

		/// <summary>
		/// @since 2.1.0
		/// </summary>
		public string serviceName() {
			return _serviceName;
		}

		/// <summary>
		/// @since 2.1.0
		/// </summary>
		public bool strictCompatibility() {
			return _strictCompatibility;
		}
	}
}
