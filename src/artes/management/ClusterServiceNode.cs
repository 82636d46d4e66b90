using System;

namespace com.daltenor.artes.management
{

  /// <summary>
  /// Provides informations about an IMS service instance deployed on a node.
  /// </summary>
  interface ClusterServiceNode
  {
    /// <summary>
    /// Identifies a service instance by the node id and service name together.
    /// </summary>
    int getNodeId();
    
    String getServiceName();
  }
}
