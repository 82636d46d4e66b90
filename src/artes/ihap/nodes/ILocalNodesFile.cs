/*
 * Access to a nodes file: its path, an existence check, and a reader and a writer for its text.
 */
using System;

using System.IO;

namespace com.daltenor.artes.ihap
{
   interface ILocalNodesFile
   {
      StreamReader getNodesReader();
      StreamWriter getNodeWriter();
      System.String getPath();
      bool exists();
   }
}
