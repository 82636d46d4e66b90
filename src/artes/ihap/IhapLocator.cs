using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihap
{
    /// <summary>
    /// An IHAP locator can be used to initialize a client.
    /// </summary>
    [ComVisible(false)]
    public interface IhapLocator
    {
        /// <summary>
        /// Returns an method caller. If all
        /// parameters are filled with meaningfull arguments the method is able to
        /// ask IHAS for a location of a server which supplies the demanded
        /// interface of the deployed services. Just the location of the highly
        /// prioritized and running server is returned from IHAS.
        /// </summary>
        /// <param name="interfaceClass">
        /// the remote Interface class that a IHAP server has to implement
        /// </param>
        /// <returns>
        /// an new, initialized instance of IMethodCaller that will
        /// communicate with the server that has priority 0 and is currently running
        /// </returns>
        IMethodCaller lookup(Type interfaceClass);

        /// <summary>
        /// Returns an method caller. If all
        /// parameters are filled with meaningfull arguments the method is able to
        /// ask IHAS for a location of a server which supplies the demanded
        /// interface of the deployed services. Just the location of the highly
        /// prioritized and running server is returned from IHAS.
        /// </summary>
        /// <param name="interfaceClass">
        /// the remote Interface class that a IHAP server has to
        /// implement
        /// </param>
        /// <param name="serviceName">
        /// name of the demanded service
        /// </param>
        /// <returns>
        /// an new, initialized instance of IMethodCaller that will
        /// communicate with the server that has priority 0 and is currently running
        /// </returns>
        IMethodCaller lookup(Type interfaceClass, String serviceName);

        /// <summary>
        /// Sets an <code>CallListener</code>. It is notified before and after the
        /// method of the remote interface class is called.
        /// </summary>
        /// <param name="callListener">
        /// a CallListener
        /// </param>
        void registerCallListener(CallListener callListener);


        /// <summary>
        /// Returns the name of the cluster, which IHAS is managing.
        /// </summary>
        /// <returns></returns>
        String getClusterName();

        /// <returns>the number of nodes in the managed cluster.
        /// </returns>
        int getNrOfClusterNodes();

        /// <returns>True when IHAS reported it's initialization as completed.
        /// </returns>
        bool isInitialized();

        /// <returns>True when IHAS reported a shutdown.
        /// </returns>
        bool isShutdownInProgress();

        /// <summary>
        /// Calling this method results in a refresh of the underlying
        /// cluster nodes configuration to reflect any runtime changes
        /// on the IHAS nodes.
        /// </summary>
        void resetClusterNodes();

        /// <summary>
        /// Terminates all running threads controlled by this locator.
        /// </summary>
        void shutdown();
    }

}
