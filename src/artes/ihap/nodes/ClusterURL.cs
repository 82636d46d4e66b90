using System;

namespace com.daltenor.artes.ihap.nodes
{
	using ClusterNode = com.daltenor.util.platform.ClusterNode;

	/// <summary>
	/// This class represents an IHAP Master Agent, backed by a given cluster node. This
	/// IHAP Master Agent can be identified using an url. That URL can be either
	/// hostname- or IP-based. The first is of greater usage if the certificate is
	/// signed against a hostname, the latter is useful if the client can't resolve the
	/// hostname of the IHAS. This is usefull in DMZ environments.
	/// </summary>
	internal class ClusterURL
	{

		private ClusterNode clusterNode;
		private Uri activeURL;
		/// <summary>
		/// Nothing shown sets this field, so isHostnameURL returns false unless set elsewhere.
		/// </summary>
		private bool hostnameURL;

		/// <summary>
		/// Constructs and initializes a ClusterURL instance.
		/// </summary>
		/// <param name="clusterNode"> the node this URL stands for </param>
		/// <param name="activeURL"> the URL </param>
		public ClusterURL(ClusterNode clusterNode, Uri activeURL)
		{
			this.clusterNode = clusterNode;
			this.activeURL = activeURL;
		}

		/// <summary>
		/// Retrieves the URL of this cluster instance.  </summary>
		/// <returns> the URL </returns>
		public virtual Uri getActiveURL()
		{
			return activeURL;
		}

		/// <summary>
		/// Retrives the cluster node this cluster URL points to. </summary>
		/// <returns> the cluster node </returns>
		public virtual ClusterNode getClusterNode()
		{
			return clusterNode;
		}

		public virtual bool isHostnameURL()
		{
			return hostnameURL;
		}

		/// <summary>
		/// Sets of the active URL used to communicate with an IHAS.
		/// </summary>
		/// <param name="activeURL"> the active URL to set </param>
		public virtual void setActiveUrl(Uri activeURL)
		{
			this.activeURL = activeURL;
		}

		//~ Methods --------------------------------------------------------------

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (GetType() != obj.GetType())
			{
				return false;
			}
			ClusterURL cUrl = (ClusterURL) obj;

			// Equality depends only on the active URL text, never on the cluster node; two null
			// URLs count as equal.
			if (activeURL != cUrl.activeURL && (activeURL == null || cUrl.activeURL == null || !activeURL.ToString().Equals(cUrl.activeURL.ToString())))
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 5;
			// Uses the same URL text as Equals so equal instances hash alike. setActiveUrl changes
			// the hash, so an instance should not be altered while stored in a hashed collection.
			hash = 97 * hash + (activeURL != null ? activeURL.ToString().GetHashCode() : 0);
			return hash;
		}

		public override string ToString()
		{
			// Throws when no active URL is set.
			return activeURL.ToString();
		}

	}
}
