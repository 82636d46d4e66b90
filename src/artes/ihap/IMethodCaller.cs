/*
 * Calls a remote method by name with any number of arguments, and reports a URL and a
 * communication exception type.
 */
using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihap
{
   [ComVisible(false)]
   public interface IMethodCaller
   {
      Object callMethod(System.String methodName, params Object[] args);
      Type getCommuncationExceptionClass();
      System.String getUrl();
   }
}
