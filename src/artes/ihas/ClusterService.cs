using System;
using System.Text;

namespace com.daltenor.artes.ihas
{
	using ClusterServiceInfo = com.daltenor.artes.management.ClusterServiceInfo;
	using ClusterServiceNode = com.daltenor.artes.management.ClusterServiceNode;

	/// <summary>
	/// Describes a cluster service. This class is immutable.
	/// </summary>
	internal class ClusterService : ClusterServiceInfo, ClusterServiceNode, IComparable<ClusterService>
	{
		//~ Instance fields ------------------------------------------------------

		private int _nodeId;
		private string _serviceName;
		private bool _isVetoable;
		private bool _isParallizable;

		//~ Constructors ---------------------------------------------------------

		/// <summary>
		/// Constructs and initializes a ClusterService instance. This means sets both properties
		/// <code>isVetoable</code> and <code>isParallizable</code> to <code>true</code>.
		/// </summary>
		///  <param name="serviceName"> name of the service </param>
		///  <param name="nodeId"> id of the node this service runs on </param>
		public ClusterService(string serviceName, int nodeId) : this(serviceName, nodeId, true, true)
		{
		}

		/// <summary>
		/// Constructs and initializes a ClusterService instance.
		/// </summary>
		///  <param name="serviceName"> name of the service </param>
		///  <param name="nodeId"> id of the node this service runs on </param>
		///  <param name="isVetoable"> flag signaling whether the service is vetoable or not </param>
		///  <param name="isParallizable"> flag signaling whether the service is parallizable or not </param>
		public ClusterService(string serviceName, int nodeId, bool isVetoable, bool isParallizable)
		{
			_serviceName = serviceName;
			_isVetoable = isVetoable;
			_isParallizable = isParallizable;
			_nodeId = nodeId;
		}

		//~ Methods --------------------------------------------------------------

		/// <summary>
		/// Retrieves the name of the service.
		/// </summary>
		/// <returns> nodes specific service name </returns>
		public virtual string getServiceName()
		{
			return _serviceName;
		}

		/// <summary>
		/// Retrieves the id of the node this service runs on. The method implements the
		/// the <code>ClusterServiceNode</code> interface.
		/// </summary>
		/// <returns> the id of the node the service runs on </returns>
		public virtual int getNodeId()
		{
			return _nodeId;
		}

		/// <summary>
		/// Flag signaling whether the service is a "vetoable" service (returns
		/// <code>true</code>) or a "vetoless" service (returns <code>false</code>).
		/// </summary>
		/// <returns> a vetoable/vetoless indicator. </returns>
		public virtual bool isVetoable()
		{
			return _isVetoable;
		}

		/// <summary>
		/// Flag signaling whether the service is a "parallizable" service (returns
		/// <code>true</code>) or a "sequential" service (returns <code>false</code>).
		/// </summary>
		/// <returns> a parallizable/sequential indicator. </returns>
		public virtual bool isParallizable()
		{
			return _isParallizable;
		}

		/// <summary>
		/// Implements the Object method <code>equals()</code>. Two ClusterServices are
		/// assumed equal if both their <code>serviceName</code> and <code>nodeId</code>
		/// properties are equal.
		/// </summary>
		/// <param name="obj"> object to compare with </param>
		/// <returns> whether the specified object is equal to this one or not </returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// Exact type match, so a subclass instance never equals a base instance.
			if (GetType() != obj.GetType())
			{
				return false;
			}

			// Equality and hashing use the text "name id"; a name that itself contains a space can
			// make different pairs produce the same text, e.g. "a b" with id 1 and "a" with id...
			// only if ids align, so the name should stay space-free.
			return ToString().Equals(obj.ToString());
		}

		/// <summary>
		/// Returns an integer hash code used to be allocate this instance in a hashtable
		/// or other structure.
		/// </summary>
		/// <returns> an integer hash code </returns>
		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		/// <summary>
		/// Retrieves a string describing this <code>ClusterService</code> instance.
		/// </summary>
		/// <returns> a string describing this ClusterService instance </returns>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append(_serviceName);
			result.Append(" ");
			result.Append(_nodeId);
			return result.ToString();
		}

		/// <summary>
		/// Implements the <code>IComparable</code> interface. The comparison is made on
		/// the service name plus the node id, which besides being more or less lexically wise
		/// is quiete meaningless.
		/// </summary>
		/// <param name="o"> The other cluster service instance </param>
		/// <returns> a value of &lt;0 if this object is lexically less than the one passed,
		///         a value of &gt;0 if this object is lexically greater than the one passed </returns>
		public virtual int CompareTo(ClusterService o)
		{
			// Ordinal comparison of "name id" text, so node id 10 sorts before 9 for the same
			// name.
			return string.CompareOrdinal(ToString(), o.ToString());
		}
	}
}
