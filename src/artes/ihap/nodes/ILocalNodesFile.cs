using System;

using System.IO;

using IClusterNode = com.daltenor.util.platform.IClusterNode;

namespace com.daltenor.artes.ihap.nodes
{
   interface ILocalNodesFile
   {
      /// <summary>
      /// Gives a reader and a writer for the local nodes file. Call exists before reading.
      /// </summary>
      StreamReader getNodesReader();
      StreamWriter getNodeWriter();
      System.String getPath();
      bool exists();
   }
}
