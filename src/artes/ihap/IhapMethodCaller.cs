using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Reflection;
using com.daltenor.artes.ihap.http;
using com.daltenor.artes.ihap.serialize;
using com.daltenor.artes.ihas;
using com.daltenor.artes.ihas.failover;

namespace com.daltenor.artes.ihap
{
    /// <summary>
    /// Internal implementation of the IMethodCaller interface, responsible for doing
    /// the actual remote method invocation.
    /// </summary>
    internal class IhapMethodCaller : IMethodCaller
    {
        private  bool strictCompatibility;
        private Type serviceInterface = null;
        private string url = null;
        private string context = null;
        private String remoteHost = null;
        private int remotePort = 0;
        private List<CallListener> callListeners = null;
        /// <summary>
        /// Shared by every caller in the process, so a token taken from one proxy's login reply is
        /// sent by all proxies afterwards.
        /// </summary>
        private static string authorizationHeader = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="url">Endpoint for the new service proxy.</param>
        /// <param name="callListeners">List of CallListeners for proxy monitoring.</param>
        /// <param name="serviceInterface">Service interface of the new proxy.</param>
        /// <param name="strictCompatibility">Legacy protocol support flag.</param>
        public IhapMethodCaller(string url, List<CallListener> callListeners, Type serviceInterface, bool strictCompatibility)
        {
            this.serviceInterface = serviceInterface;
            this.url = url;
            this.callListeners = callListeners;
            // Must run after url is assigned, because detectContext reads the url field rather
            // than a parameter.
            this.context = detectContext(serviceInterface);
            this.remoteHost = detectHostName(url);
            this.remotePort = detectPort(url);
            this.strictCompatibility = strictCompatibility;
        }

        /// <summary>
        /// Extracts remote host name from an Url (despite any context).
        /// </summary>
        /// <param name="_url">Url to parse.</param>
        /// <returns>Remote host name</returns>
        private string detectHostName(string _url)
        {
            // Stays empty when the url has no "//" or no slash after the host, so callers get ""
            // instead of an exception.
            string remoteHost = "";
            // find remote host and port
            int hostStartIdx = _url.IndexOf("//");
            if (hostStartIdx >= 0)
            {
                int hostEndIdx = _url.IndexOf(":", hostStartIdx + 2);
                int contextIdx = _url.IndexOf("/", hostStartIdx + 2);
                // A colon only counts as the port separator if it comes before the first path
                // slash; a colon later in the path leaves the host ending at that slash.
                if (hostEndIdx >= hostStartIdx && hostEndIdx < contextIdx)
                {
                    remoteHost = _url.Substring(hostStartIdx + 2, hostEndIdx - hostStartIdx - 2);
                }
                else if (contextIdx > hostStartIdx)
                {
                    remoteHost = _url.Substring(hostStartIdx + 2, contextIdx - hostStartIdx - 2);
                }
            }
            return remoteHost;
        }
  
        /// <summary>
        /// Extracts remote port number from an Url (despite any context). Default port is 80.
        /// </summary>
        /// <param name="_url">Url to parse.</param>
        /// <returns>Remote port number</returns>
        private int detectPort(string _url)
        {
            // Remains 0 when the url has no "//"; with a scheme but no port, 80 is used.
            int remotePort = 0;
            // find remote host and port
            int hostStartIdx = _url.IndexOf("//");
            if (hostStartIdx >= 0)
            {
                int hostEndIdx = _url.IndexOf(":", hostStartIdx + 2);
                int contextIdx = _url.IndexOf("/", hostStartIdx + 2);
                if (hostEndIdx > hostStartIdx && hostEndIdx < contextIdx)
                {
                    remotePort = Int32.Parse(_url.Substring(hostEndIdx + 1, contextIdx - hostEndIdx - 1));
                }
                else
                {
                    remotePort = 80;
                }
            }
            return remotePort;
        }
        
        /// <summary>
        /// Extracts the context from the service URL.
        /// </summary>
        /// <param name="interfaceClass">Service interface</param>
        /// <returns>The context</returns>
        private string detectContext(Type interfaceClass)
        {
            string context = "";
            string sUrl = url;
            // find remote host and port
            int hostStartIdx = sUrl.IndexOf("//");
            if (hostStartIdx >= 0)
            {
                int contextIdx = sUrl.IndexOf("/", hostStartIdx + 2);
                if (contextIdx > hostStartIdx)
                {
                    string contextAndService = sUrl.Substring(contextIdx);
                    // description is null when the interface lacks ServiceDescription, and the
                    // branch below then takes the context from the url.
                    object[] descriptions = interfaceClass.GetCustomAttributes(typeof(ServiceDescription), false);
                    ServiceDescription description = descriptions.Length > 0 ? (ServiceDescription)descriptions[0] : null;
                    if (description == null)
                    {
                        // Without a description, the context is the first path segment, e.g.
                        // "/ctx" from "/ctx/Svc".
                        int end = contextAndService.IndexOf("/", 1); // search for remote service
                        context = contextAndService.Substring(0, end);
                    }
                    else
                    {
                        // The context is the text before urlContext followed by serviceName; if
                        // that text is absent, IndexOf returns -1 and Substring throws.
                        int end = contextAndService.IndexOf(description.urlContext() + "" + description.serviceName());
                        context = contextAndService.Substring(0, end);
                    }
                }
            }
            return context;
        }

        /// <summary>
        /// This method calls the given method with the given arguments.
        /// </summary>
        /// <param name="methodName">Method name to identify which service method to call.</param>
        /// <param name="args">Arguments to transfer to the called method.</param>
        /// <returns>The result of the service call, may be null.</returns>
        public object callMethod(string methodName, object[] args)
        {
           object result = null;
           // GetMethod throws AmbiguousMatchException when the interface has overloads of
           // methodName.
           MethodInfo methodInfo = serviceInterface.GetMethod(methodName);

            CallInfo callInfo = new CallInfo(url, context, remoteHost, remotePort, methodInfo, args);
            Exception raisedException = null;

            // Listeners are told of the start before any I/O, and the finally block tells them of
            // the finish on every path, passing the exception when one was raised.
            preInvoke(callInfo);
            try
            {
                result = doInvoke(args, methodInfo);
            }
            catch (Exception e)
            {
                raisedException = e;
                // Rethrowing the caught variable resets the stack trace to this frame.
                throw e;
            }
            finally
            {
                postInvoke(callInfo, result, raisedException);
            }
            return result;
        }
        
        /// <summary>
        /// This method returns the IhapProtocolException.
        /// </summary>
        /// <returns>Classtype of the IhapProtocolException.</returns>
        public Type getCommuncationExceptionClass()
        {
            return typeof(IhapProtocolException);
        }
        
        /// <summary>
        /// Returns the remote url.
        /// </summary>
        /// <returns>the url</returns>
        public string getUrl()
        {
            return url;
        }
        
        /// <summary>
        /// This method does the actual call of the given method with the given parameters.
        /// </summary>
        /// <param name="args">Transfer arguments for the service method.</param>
        /// <param name="methodInfo">Remote method information</param>
        /// <returns>Result of the service method, may be null.</returns>
        /// <exception cref="ArtesRemoteException">Runtime Exception of the remote service method.</exception>
        /// <exception cref="IhapProtocolException">Transfer problem of the serialization engine or simular reasons.</exception>
        private object doInvoke(object[] args, MethodInfo methodInfo)
        {
            object result = null;

            Stream responseStream = null;
            MemoryStream requestStream = null;
            HttpWebRequest httpWebRequest = null;
            HttpWebResponse httpWebResponse = null;
            try
            {
                httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(getUrl()));
                httpWebRequest.ContentType = "text/xml";
                httpWebRequest.Method = "POST";
                // No client-side timeout: a server that never answers blocks the calling thread
                // indefinitely.
                httpWebRequest.Timeout = System.Threading.Timeout.Infinite;
                if (authorizationHeader != null)
                {
                    httpWebRequest.Headers[HttpRequestHeader.Authorization] = authorizationHeader;
                }
                requestStream = new MemoryStream(2048);
                // strictCompatibility selects the hash protocol mapping (class hashes must match);
                // otherwise the field mapping is used, which matches fields by name.
                IhapOutputStream output = new IhapOutputStream(requestStream, (strictCompatibility)?ProtocolType.BINARY_HASH: ProtocolType.BINARY_FIELD);
                output.call(methodInfo, args);
                // The stream buffers writes, so without this flush the tail of the call would be
                // missing from requestStream.
                output.Flush();
                HttpConnectionMgr httpConnectionMgr = HttpConnectionMgr.getInstance();
                httpWebResponse = httpConnectionMgr.executeMethod(httpWebRequest, requestStream);
                if (httpWebResponse.StatusCode == HttpStatusCode.OK)
                {
                    IhapInputStream input = new IhapInputStream(httpWebResponse.GetResponseStream());
                    IhapReply reply = input.readReply();
                    if (reply is IhapSuccessReply)
                    {
                        result = ((IhapSuccessReply)reply).getReturnValue();
                        // Only successful replies can change the shared bearer token; faults leave
                        // it as it was.
                        setAuthorizationHeader(methodInfo, result);
                    }
                    else
                    {
                        IhapFaultReply faultReply = (IhapFaultReply)reply;
                        switch (faultReply.getFaultCode())
                        {
                            case FaultCode.NoSuchMethodException:
                                throw new ArtesRemoteException(faultReply.getMessage(), faultReply.getException());
                            case FaultCode.ProtocolException:
                                throw new IhapProtocolException(faultReply.getMessage(), faultReply.getException());
                            default:
                                // Fault codes other than the two above rethrow the server
                                // exception unchanged when one was decoded, and wrap the message
                                // otherwise.
                                if (faultReply.getException() == null)
                                {
                                    throw new ArtesRemoteException(faultReply.getMessage(), faultReply.getException());
                                }
                                else
                                {
                                    throw faultReply.getException();
                                }
                        } // switch faultReply.getFaultCode();
                    }
                }
                else
                {                   
                    // The error body is read byte by byte and cast to char, so only single-byte
                    // text comes through intact.
                    StringBuilder sb = new StringBuilder();
                    responseStream = httpWebResponse.GetResponseStream();
                    if (responseStream != null)
                    {                       
                        int i;
                        while ((i = responseStream.ReadByte()) >= 0) 
                        {
                            sb.Append((char)i);
                        }
                    }

                    // Repeatable status codes become HttpException, letting failover logic retry;
                    // all others are protocol errors.
                    if (HttpStatusCodeHelper.isRepeatable(httpWebResponse.StatusCode))
                    {
                        throw new HttpException(sb.ToString(), httpWebResponse.StatusCode);
                    }
                    else
                    {
                        throw new IhapProtocolException(sb.ToString());
                    }
                    
                }
            }
            catch (IOException exception)
            {
                // Any IOException from serialization or transport, including IhapProtocolException
                // itself, comes out wrapped in a new IhapProtocolException.
                throw new IhapProtocolException(exception);
            }
            catch (WebException webExc)
            {
                switch (webExc.Status)
                {
                    // These statuses fail before the request reaches the server, so retrying on
                    // another server cannot repeat any work.
                    case WebExceptionStatus.NameResolutionFailure:
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.SendFailure:
                        // Error was in write operation. Therefore we can be sure that nothing was done on server side.
                        throw new ForceFailoverException("Error during write operation", webExc);
                    case WebExceptionStatus.ProtocolError:
                        // A ProtocolError status means WebException carries the HTTP response, so
                        // the cast gets the real status code.
                        HttpStatusCode errorResponseCode = ((HttpWebResponse) webExc.Response).StatusCode;
                        try { webExc.Response.Close(); } catch (Exception ignored) { }
                        if (HttpStatusCodeHelper.isRepeatable(errorResponseCode))
                        {
                            throw new HttpException("ProtocolError", errorResponseCode);
                        }
                        else
                        {
                            throw new IhapProtocolException(webExc);
                        }
                    default:
                        throw new IhapProtocolException(webExc);
                }
            }
            finally
            {
                // Every stream is closed on every path, and errors while closing are swallowed so
                // they cannot hide the original exception.
                if (responseStream != null)
                    try { responseStream.Close(); } catch (Exception ignored) { }
                if (requestStream != null)
                    try { requestStream.Close(); } catch (Exception ignored) { }
                if (httpWebResponse != null)
                    try { httpWebResponse.Close(); } catch (Exception ignored) { }
            }
          return result;
        }
        
        /// <summary>
        /// Sets the given authorization-header in all following web service requests relating to this proxy.
        ///
        /// If resultValue == null OR methodInfo has no AuthToken annotation, this method does noting.
        /// If AuthToken.reset() == true, the old Bearer token is erased from the Authorization-Header.
        /// </summary>
        /// <param name="methodInfo">Executed Service Method</param>
        /// <param name="resultValue">Reply of Services Method.</param>
        private void setAuthorizationHeader(MethodInfo methodInfo, object resultValue)
        {
            AuthToken authTokenAnnotation = this.getAnnotation(methodInfo);
            if (resultValue != null && authTokenAnnotation != null)
            {
                // A method marked for reset clears the shared token, but only when it returns a
                // non-null result.
                if (authTokenAnnotation.reset())
                {
                    authorizationHeader = null;
                }
                else
                {
                    try
                    {
                        // The token search begins at the runtime type of the result, not the
                        // declared return type.
                        string bearerToken = findAuthToken(resultValue, resultValue.GetType());
                        if (bearerToken != null)
                        {
                            authorizationHeader = "Bearer " + bearerToken;
                        }
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Searches for a FieldInfo annotated with AuthToken starting at the given class upwards. The value found in a field annotated by AuthToken is then returned.
        /// 
        /// Only descends into field values whose type is annotated with AuthToken.
        /// </summary>
        /// <returns>Found AuthToken or null.</returns>
        /// <param name="obj">Object to inspect.</param>
        /// <param name="clazz">Class to search from.</param>
        /// <exception>UnauthorizedAccessException Thrown when reading a field throws an UnauthorizedAccessException.</exception>
        private string findAuthToken(object obj, Type clazz)
        {
            // Returns null once the walk moves above the root type, which ends the BaseType
            // recursion.
            if (obj != null && clazz != null)
            {
                // DeclaredOnly reads each level of the hierarchy once; base classes are reached
                // through the recursion at the end.
                FieldInfo[] fields = clazz.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (FieldInfo f in fields)
                {
                    // The first annotated field decides the outcome: a string is returned, a
                    // non-null object is searched in turn, and null stops the search with no
                    // fallback to later fields.
                    if (getAnnotation(f) != null)
                    {
                        object retObj = f.GetValue(obj);
                        if (retObj != null)
                            return retObj is string ? (string)retObj : this.findAuthToken(retObj, retObj.GetType());
                        else
                            return null;
                    }
                }

                // Second pass: go into field values only when their runtime type carries
                // AuthToken.
                foreach (FieldInfo f in fields)
                {
                    // f.GetType() is the FieldInfo's own type, never primitive, so no field is
                    // skipped here.
                    if (f.GetType().IsPrimitive) continue;
                    object retObj = f.GetValue(obj);
                    if (retObj != null)
                    {
                        Type type = retObj.GetType();
                        if (getAnnotation(type) != null)
                        {
                            String authToken = findAuthToken(retObj, retObj.GetType());
                            if (authToken != null)
                                return authToken;
                        }
                    }
                }

                // If nothing matches at this level, the search continues on the base type with the
                // same object.
                return this.findAuthToken(obj, clazz.BaseType);
            }
            else
                return null;
        }        
        
        #region attributes
        /// <summary>
        /// Extracts the AuthToken annotation from a class, if possible.
        /// </summary>
        /// <returns>The annotation from the type or null if no such annotation was found.</returns>
        /// <param name="clazz">Class to search for the annotation.</param>
        private AuthToken getAnnotation(Type clazz)
        {
            AuthToken annotation = null;
            object[] annotations = clazz.GetCustomAttributes(typeof(AuthToken), false);
            // Because the search is non-inherited and exactly one match is required, an attribute
            // placed only on a base type is not found.
            if (annotations.Length == 1)
            {
                annotation = (AuthToken)annotations[0];
            }
            return annotation;
        }
        
        /// <summary>
        /// Extracts the AuthToken annotation from a methodInfo, if possible.
        /// </summary>
        /// <returns>The annotation from the methodInfo or null if no such annotation was found.</returns>
        /// <param name="methodInfo">MethodInfo to search for the annotation.</param>
        private AuthToken getAnnotation(MethodInfo methodInfo)
        {
            AuthToken annotation = null;
            object[] annotations = methodInfo.GetCustomAttributes(typeof(AuthToken), false);
            if (annotations.Length == 1)
            {
                annotation = (AuthToken)annotations[0];
            }
            return annotation;
        }
        
        /// <summary>
        /// Extracts the AuthToken annotation from a fieldInfo, if possible.
        /// </summary>
        /// <returns>The annotation from the fieldInfo or null if no such annotation was found.</returns>
        /// <param name="fieldInfo">FieldInfo to search for the annotation.</param>
        private AuthToken getAnnotation(FieldInfo fieldInfo)
        {
            AuthToken annotation = null;
            object[] annotations = fieldInfo.GetCustomAttributes(typeof(AuthToken), false);
            if (annotations.Length == 1)
            {
                annotation = (AuthToken)annotations[0];
            }
            return annotation;
        }        
        
        #endregion
        #region callInfo & monitoring
        private void preInvoke(CallInfo callInfo)
        {
          // Listeners are notified while holding a lock on the shared list, so calls from
          // different threads are serialized through every listener.
          lock(callListeners) 
          {
            foreach (CallListener listener in callListeners)
            {
              listener.startCall(callInfo);
            }
          }
        }

        private void postInvoke(CallInfo callInfo, object result, Exception raisedException)
        {
          lock(callListeners) 
          {
            foreach (CallListener listener in callListeners)
            {
              listener.finishCall(callInfo, result, raisedException);
            }
          }
        }
        #endregion
    }
}
