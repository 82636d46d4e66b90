/*
 * Defines integer result codes and their texts, and builds a per-instance dictionary that
 * getIMSApiDotNetErrorText uses to map a code to its text. Error codes count down from the range
 * start: -10300 minus 1 gives RES_ERR_IMSAPI_NOT_INITIALIZED = -10301, and so on down to
 * RES_ERR_IMSAPI_METHOD_FAILED = -10305, all inside the range that ends at -10399.
 */
using System.Collections.Generic;
using sys = System;

namespace com.daltenor.mes.imsapi.client.dotnet
{
    public abstract class IMSApiDotNetConstants
    {
        public const int RES_OK = 0;
        public const int RES_ERR_IMSAPI_START_OF_RESULT_RANGE = -10300;
        public const int RES_ERR_IMSAPI_NOT_INITIALIZED = RES_ERR_IMSAPI_START_OF_RESULT_RANGE - 1;
        public const int RES_ERR_IMSAPI_ALREADY_INITIALIZED = RES_ERR_IMSAPI_START_OF_RESULT_RANGE - 2;
        public const int RES_ERR_IMSAPI_LOCATOR_INIT_FAILED = RES_ERR_IMSAPI_START_OF_RESULT_RANGE - 3;
        public const int RES_ERR_IMSAPI_SERVICE_LOOKUP = RES_ERR_IMSAPI_START_OF_RESULT_RANGE - 4;
        public const int RES_ERR_IMSAPI_METHOD_FAILED = RES_ERR_IMSAPI_START_OF_RESULT_RANGE - 5;
        public const int RES_ERR_IMSAPI_END_OF_RESULT_RANGE = -10399;

        public const string RES_ERR_IMSAPI_NOT_INITIALIZED_DESC = "imsapi is not initialized";
        public const string RES_ERR_IMSAPI_ALREADY_INITIALIZED_DESC = "imsapi is initialized already";
        public const string RES_ERR_IMSAPI_LOCATOR_INIT_FAILED_DESC = "locator init failed";
        public const string RES_ERR_IMSAPI_SERVICE_LOOKUP_DESC = "lookup for imsapi failed";
        public const string RES_ERR_IMSAPI_METHOD_FAILED_DESC = "remote server call failed";

        protected Dictionary<int, string> errorDescriptions;
        protected IMSApiDotNetConstants()
        {
            // Dictionary.Add throws on a duplicate key, so each code added here must stay
            // distinct. A new code gets a text only if it has its own entry.
            errorDescriptions = new Dictionary<int, string>();
            errorDescriptions.Add(RES_ERR_IMSAPI_NOT_INITIALIZED, RES_ERR_IMSAPI_NOT_INITIALIZED_DESC);
            errorDescriptions.Add(RES_ERR_IMSAPI_ALREADY_INITIALIZED, RES_ERR_IMSAPI_ALREADY_INITIALIZED_DESC);
            errorDescriptions.Add(RES_ERR_IMSAPI_LOCATOR_INIT_FAILED, RES_ERR_IMSAPI_LOCATOR_INIT_FAILED_DESC);
            errorDescriptions.Add(RES_ERR_IMSAPI_SERVICE_LOOKUP, RES_ERR_IMSAPI_SERVICE_LOOKUP_DESC);
            errorDescriptions.Add(RES_ERR_IMSAPI_METHOD_FAILED, RES_ERR_IMSAPI_METHOD_FAILED_DESC);
        }

        /// <summary>
        /// Returns the stored text for a known code, and otherwise a fallback such as "no error
        /// text found for 0" for RES_OK, which has no entry.
        /// </summary>
        protected string getIMSApiDotNetErrorText(int value)
        {
            if (errorDescriptions.ContainsKey(value))
            {
                return errorDescriptions[value];
            }
            else
            {
                return "no error text found for " + value;
            }
        }
    }
}
