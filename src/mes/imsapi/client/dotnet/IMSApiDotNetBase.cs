/*
 * Manages the connection to a remote service. imsapiInit gets a locator, looks the service up
 * through it and wraps the returned caller in a stub. imsapiShutdown drops the stub, clears
 * looked-up services, shuts the locator down and stops call statistics. Both methods share the
 * initialized flag, so a second init without a shutdown returns an error code, as does a shutdown
 * before any init. Failures come back as integer codes from the inherited constants, not as
 * exceptions.
 */
using System;
using sys = System;
using com.daltenor.artes.ihap;
using com.daltenor.mes.imsapi.domain;
using com.daltenor.util;
using com.daltenor.util.logging;
using com.daltenor.artes.imon.statistic;
using com.daltenor.artes.ihas;

namespace com.daltenor.mes.imsapi.client.dotnet
{
    public abstract class IMSApiDotNetBase : IMSApiDotNetConstants
    {
        /// <summary>
        /// Set to true only after the stub exists, and checked by both life-cycle methods.
        /// </summary>
        protected bool initialized = false;
        internal IMSApiServiceStub service;

        public abstract int imsapiGetLibraryVersion(out string versionString);
        public static void setProperty(string key, string value)
        {
            SystemProperties.setProperty(key, value);
        }

        public int imsapiInit()
        {
            // Stays RES_OK unless one of the catch blocks below replaces it.
            int result = RES_OK;
            if (initialized)
            {
                return RES_ERR_IMSAPI_ALREADY_INITIALIZED;
            }
            else
            {
                // The outer catch covers getting the locator and maps to
                // RES_ERR_IMSAPI_LOCATOR_INIT_FAILED. The inner catch covers the lookup and stub
                // creation and maps to RES_ERR_IMSAPI_SERVICE_LOOKUP.
                try
                {
                    IhapLocator locator = LocatorFactory.getLocator();
                    try
                    {
                        IMethodCaller caller = locator.lookup(typeof(IMSApiService));
                        service = new IMSApiServiceStub(caller);

                        LogHandler.log(LogLevel.INFO, "api initialized");
                        initialized = true;
                    }
                    catch (sys.Exception e)
                    {
                        LogHandler.log(LogLevel.FATAL, "api init failed!", e);
                        result = RES_ERR_IMSAPI_SERVICE_LOOKUP;
                        initialized = false;
                    }
                }
                catch (sys.Exception e)
                {
                    LogHandler.log(LogLevel.FATAL, "api init failed!", e);
                    result = RES_ERR_IMSAPI_LOCATOR_INIT_FAILED;
                    initialized = false;
                }
                return result;
            }
        }
        public int imsapiShutdown()
        {
            if (!initialized)
            {
                return RES_ERR_IMSAPI_NOT_INITIALIZED;
            }
            else
            {
                // The stub is cleared before the steps below, so it is null even if they throw.
                service = null;
                try
                {
                    ServiceLocator.clearLookupedServices();
                    IhapLocator locator = LocatorFactory.getLocator();
                    locator.shutdown();
                    ArtesCallStatistic.getInstance().stopStatistic();
                    initialized = false;
                }
                catch (sys.Exception e)
                {
                    LogHandler.log(LogLevel.FATAL, "api shutdown failed!", e);
                }
                // Returned even when the block above threw. That case is only logged, and
                // initialized keeps its value.
                return RES_OK;
            }
        }

        internal void logBegin(string method)
        {
            LogHandler.log(LogLevel.DEBUG, String.Format("enter method '{0}'", method));
        }

        internal void logEnd(string method)
        {
            LogHandler.log(LogLevel.DEBUG, String.Format("exit method '{0}'", method));
        }
    }
}
