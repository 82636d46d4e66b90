/*
 * Forwards each client call in this group to the matching operation on the service stub and turns
 * the reply into an integer status code plus out arrays. Every method runs the same sequence:
 * write a begin log entry, preset the return code to RES_ERR_IMSAPI_METHOD_FAILED and each out
 * value to a default, stop with RES_ERR_IMSAPI_NOT_INITIALIZED while the shared initialized flag
 * is false, and otherwise call the stub with the inputs unchanged and copy return_value and the
 * reply's result arrays back. Any exception is logged at ERROR level and swallowed, so callers see
 * only a status code. All methods share the stub and the flag, so the client must be initialized
 * before any call can reach the service.
 */
using com.daltenor.mes.imsapi.domain.container;

namespace com.daltenor.mes.imsapi.client.dotnet
{
	public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
	{
        /// <summary>
        /// Returns the stub's status code. batchResultValues holds whatever array the reply
        /// carries, or null when the call never completes. processLayer is passed through as given,
        /// with no range check here.
        /// </summary>
        public int batchGetRegisteredBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string[] batchResultKeys, out string[] batchResultValues)
        {
            // The same string labels the begin and end log entries and the error text, so a
            // failure logs "batchGetRegisteredBatch failed".
            string methodName = "batchGetRegisteredBatch";
            logBegin(methodName);
            
            // Preset to the failure code because the exception path never assigns returnValue and
            // must still return a failure.
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // C# requires every out parameter to be assigned before any return, including the
            // early not-initialized return inside the try, so it is set to null before anything
            // can exit.
            batchResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    // This return leaves the try before logEnd runs, so this path writes a begin
                    // entry with no matching end entry.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The stub casts the service's reply to the method-specific result type. If the
                // cast fails, or the result is null, the exception is caught
                // below and the method reports RES_ERR_IMSAPI_METHOD_FAILED with a null out array.
                Result_batchGetRegisteredBatch result = service.batchGetRegisteredBatch(sessionContext, stationNumber, processLayer, batchResultKeys);
                // The status comes from the reply unchanged. The wrapper does not interpret it, so
                // any code the service reports, success or error, is returned along with the
                // reply's array.
                returnValue = result.return_value;
                batchResultValues = result.batchResultValues;
            }
            catch(System.Exception e)
            {
                // Catching System.Exception sends stub faults, cast failures and null replies all
                // here. The exception is logged but not rethrown, so the caller sees only
                // returnValue, which keeps the preset failure code if the throw came before the
                // status was copied.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            // Runs on the success path and after a caught exception, but not after the
            // not-initialized return above.
            logEnd(methodName);
            // Returns the service's own code on success, and one of the two RES_ERR_IMSAPI_
            // constants on the other two exits.
            return returnValue;
        }
        /// <summary>
        /// Sends a KeyValue filter and a list of wanted keys, and receives the values for those
        /// keys in batchInfoResultValues. The array is filled only from a completed reply.
        /// </summary>
        public int batchGetBatchInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] batchInfoFilter, string[] batchInfoResultKeys, out string[] batchInfoResultValues)
        {
            string methodName = "batchGetBatchInfo";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // The caller gets null on both the not-initialized path and the exception path, so a
            // null array alone does not tell which one happened; the return code does.
            batchInfoResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // A null batchInfoFilter or batchInfoResultKeys is not rejected here; the stub
                // receives it as is.
                Result_batchGetBatchInfo result = service.batchGetBatchInfo(sessionContext, stationNumber, batchInfoFilter, batchInfoResultKeys);
                returnValue = result.return_value;
                batchInfoResultValues = result.batchInfoResultValues;
            }
            catch(System.Exception e)
            {
                // Example: if the stub throws, the log line reads "batchGetBatchInfo failed" with
                // the exception attached, and the method returns RES_ERR_IMSAPI_METHOD_FAILED with
                // batchInfoResultValues still null.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Has no out parameters, so the status code is the only way the caller can tell whether
        /// the request went through.
        /// </summary>
        public int batchUnregBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] batchUploadKeyValues)
        {
            string methodName = "batchUnregBatch";
            logBegin(methodName);
            
            // Unlike the query methods, nothing else needs a preset, because there is no out
            // parameter to assign before the early return.
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // Only return_value is read from this reply.
                Result_batchUnregBatch result = service.batchUnregBatch(sessionContext, stationNumber, batchUploadKeyValues);
                returnValue = result.return_value;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Sends parallel key and value arrays, parameterUploadKeys and parameterUploadValues, and
        /// gets back the fields named in parameterResultKeys. The wrapper does not compare the
        /// array lengths, so a mismatch reaches the stub unchanged.
        /// </summary>
        public int configCreateParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, string[] parameterUploadKeys, string[] parameterUploadValues, string[] parameterResultKeys, out string[] parameterResultValues)
        {
            string methodName = "configCreateParameters";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            parameterResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // options travels with the data, and its KeyValue entries are forwarded without
                // inspection.
                Result_configCreateParameters result = service.configCreateParameters(sessionContext, options, parameterUploadKeys, parameterUploadValues, parameterResultKeys);
                returnValue = result.return_value;
                parameterResultValues = result.parameterResultValues;
            }
            catch(System.Exception e)
            {
                // Example: an exception from the stub ends here, logs "configCreateParameters
                // failed" and returns RES_ERR_IMSAPI_METHOD_FAILED with parameterResultValues
                // null.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Has the same signature and flow as configCreateParameters; only the stub operation
        /// differs. Calling the wrong one would compile and silently change what the service does
        /// with the same arrays.
        /// </summary>
        public int configUpdateParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, string[] parameterUploadKeys, string[] parameterUploadValues, string[] parameterResultKeys, out string[] parameterResultValues)
        {
            string methodName = "configUpdateParameters";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            parameterResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // Each operation has its own reply type, so each wrapper reads its own Result_
                // class even where the fields match those of configCreateParameters.
                Result_configUpdateParameters result = service.configUpdateParameters(sessionContext, options, parameterUploadKeys, parameterUploadValues, parameterResultKeys);
                returnValue = result.return_value;
                parameterResultValues = result.parameterResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Selects parameters through a KeyValue filter instead of parallel key/value arrays, then
        /// returns the fields named in parameterResultKeys.
        /// </summary>
        public int configGetParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] parameterFilter, string[] parameterResultKeys, out string[] parameterResultValues)
        {
            string methodName = "configGetParameters";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            parameterResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // options and parameterFilter are both KeyValue arrays and must stay in the stub's
                // parameter order. A swap would still compile because the types match.
                Result_configGetParameters result = service.configGetParameters(sessionContext, options, parameterFilter, parameterResultKeys);
                returnValue = result.return_value;
                parameterResultValues = result.parameterResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Takes the same argument list as configGetParameters. The filter selects what the service
        /// acts on, and the out array carries the reply's values for parameterResultKeys.
        /// </summary>
        public int configDeleteParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] parameterFilter, string[] parameterResultKeys, out string[] parameterResultValues)
        {
            string methodName = "configDeleteParameters";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            parameterResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // As with configGetParameters, options and parameterFilter share a type, so the
                // compiler would not catch them being passed in the wrong order.
                Result_configDeleteParameters result = service.configDeleteParameters(sessionContext, options, parameterFilter, parameterResultKeys);
                returnValue = result.return_value;
                parameterResultValues = result.parameterResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Returns two separate out arrays, one for the keys in parameterResultKeys and one for
        /// resultKeys, each copied from its own field of the reply.
        /// </summary>
        public int configGetValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, KeyValue[] parameterFilter, string[] parameterResultKeys, out string[] parameterResultValues, string[] resultKeys, out string[] resultValues)
        {
            string methodName = "configGetValues";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // Both out arrays are set to null first, because either early exit may leave the
            // method before the reply is read.
            parameterResultValues = null;
            resultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The stub takes the two key arrays without the out arrays between them, so the
                // order differs from this method's own signature: parameterResultKeys is followed
                // directly by resultKeys.
                Result_configGetValues result = service.configGetValues(sessionContext, options, configContext, parameterFilter, parameterResultKeys, resultKeys);
                returnValue = result.return_value;
                parameterResultValues = result.parameterResultValues;
                resultValues = result.resultValues;
            }
            catch(System.Exception e)
            {
                // When the stub call throws, both out arrays stay null, since neither copy has run
                // yet.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Sends a configContext plus parallel uploadKeys and uploadValues arrays, and returns the
        /// fields named in resultKeys.
        /// </summary>
        public int configUpdateValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, string[] uploadKeys, string[] uploadValues, string[] resultKeys, out string[] resultValues)
        {
            string methodName = "configUpdateValues";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            resultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // configContext is forwarded in the same position as in configGetValues, before
                // the upload arrays.
                Result_configUpdateValues result = service.configUpdateValues(sessionContext, options, configContext, uploadKeys, uploadValues, resultKeys);
                returnValue = result.return_value;
                resultValues = result.resultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Has the same shape as configUpdateValues, including the upload arrays; only the stub
        /// operation differs, so the two are easy to confuse when editing.
        /// </summary>
        public int configDeleteValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, string[] uploadKeys, string[] uploadValues, string[] resultKeys, out string[] resultValues)
        {
            string methodName = "configDeleteValues";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            resultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_configDeleteValues result = service.configDeleteValues(sessionContext, options, configContext, uploadKeys, uploadValues, resultKeys);
                returnValue = result.return_value;
                resultValues = result.resultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Takes no result-key list. The values returned are whatever the reply's resultValues
        /// holds for the given dimensionFilter.
        /// </summary>
        public int configGetDimensionValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] dimensionFilter, out string[] resultValues)
        {
            string methodName = "configGetDimensionValues";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            resultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_configGetDimensionValues result = service.configGetDimensionValues(sessionContext, options, dimensionFilter);
                returnValue = result.return_value;
                resultValues = result.resultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// The methodName parameter names the function to run on the service side and is forwarded
        /// to the stub; it is not the name used for logging.
        /// </summary>
        public int customFunction(IMSApiSessionContextStruct sessionContext, string methodName, string[] inArgs, out string[] outArgs, out string customErrorString)
        {
            // Named methodName2 because the parameter already uses methodName. The logs therefore
            // always say customFunction, whichever function the caller requested.
            string methodName2 = "customFunction";
            logBegin(methodName2);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            outArgs = null;
            // Starts as an empty string instead of null, so the not-initialized and exception
            // paths give the caller empty error text. After a completed call it holds whatever the
            // reply carries.
            customErrorString = "";
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // Example: a call with methodName "X" and some inArgs sends "X" and those args to
                // the stub, then copies return_value, outArgs and customErrorString from the reply
                // in that order.
                Result_customFunction result = service.customFunction(sessionContext, methodName, inArgs);
                returnValue = result.return_value;
                outArgs = result.outArgs;
                customErrorString = result.customErrorString;
            }
            catch(System.Exception e)
            {
                // The label uses methodName2, so a failure logs "customFunction failed" and the
                // requested function name does not appear in the log text.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName2 + " failed", e);
            }
           
            logEnd(methodName2);
            return returnValue;
        }
        /// <summary>
        /// Sends a station name, a KeyValue filter for the database object and the wanted metadata
        /// keys; the out array holds the reply's values for those keys.
        /// </summary>
        public int customGetDbObjectMetaData(IMSApiSessionContextStruct sessionContext, string stationName, KeyValue[] dbObjectFilterKeyValues, string[] dbColumnMetaDataResultKeys, out string[] dbColumnMetaDataResultValues)
        {
            string methodName = "customGetDbObjectMetaData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            dbColumnMetaDataResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // stationName sits in the position that other methods in this group use for
                // stationNumber.
                Result_customGetDbObjectMetaData result = service.customGetDbObjectMetaData(sessionContext, stationName, dbObjectFilterKeyValues, dbColumnMetaDataResultKeys);
                returnValue = result.return_value;
                dbColumnMetaDataResultValues = result.dbColumnMetaDataResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Passes filter keys and values, order keys and values, and result keys to the stub; the
        /// wrapper checks none of their lengths against each other.
        /// </summary>
        public int customGetDbObjectData(IMSApiSessionContextStruct sessionContext, string stationName, KeyValue[] dbObjectSearchKeyValues, string[] dbColumnFilterKeys, string[] dbColumnFilterValues, string[] dbColumnOrderKeys, string[] dbColumnOrderValues, string[] dbColumnResultKeys, out string[] dbColumnResultValues)
        {
            string methodName = "customGetDbObjectData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            dbColumnResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The argument order mirrors the signature exactly, so adding a parameter means
                // updating both the signature and this call in matching positions.
                Result_customGetDbObjectData result = service.customGetDbObjectData(sessionContext, stationName, dbObjectSearchKeyValues, dbColumnFilterKeys, dbColumnFilterValues, dbColumnOrderKeys, dbColumnOrderValues, dbColumnResultKeys);
                returnValue = result.return_value;
                dbColumnResultValues = result.dbColumnResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Bundles insert, update and delete inputs into one stub call and returns a separate out
        /// array for each. There is no delete result-key list, yet a delete result array is still
        /// returned.
        /// </summary>
        public int customModifyDbObjectData(IMSApiSessionContextStruct sessionContext, string stationName, KeyValue[] dbObjectModifyKeyValues, string[] dbColumnInsertKeys, string[] dbColumnInsertValues, string[] dbColumnInsertResultKeys, string[] dbColumnUpdateKeys, string[] dbColumnUpdateValues, string[] dbColumnUpdateResultKeys, string[] dbRowDeleteFilterKeys, string[] dbRowDeleteFilterValues, out string[] dbColumnInsertResultValues, out string[] dbColumnUpdateResultValues, out string[] dbColumnDeleteResultValues)
        {
            string methodName = "customModifyDbObjectData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // All three outs start as null, so on failure the caller gets three nulls and cannot
            // tell from them which of insert, update or delete was requested.
            dbColumnInsertResultValues = null;
            dbColumnUpdateResultValues = null;
            dbColumnDeleteResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // One stub call carries all three sets of inputs. The wrapper does not split them
                // and reports a single return_value for all of them.
                Result_customModifyDbObjectData result = service.customModifyDbObjectData(sessionContext, stationName, dbObjectModifyKeyValues, dbColumnInsertKeys, dbColumnInsertValues, dbColumnInsertResultKeys, dbColumnUpdateKeys, dbColumnUpdateValues, dbColumnUpdateResultKeys, dbRowDeleteFilterKeys, dbRowDeleteFilterValues);
                returnValue = result.return_value;
                // Each out array is copied from its own reply field, and only after return_value
                // is read, so a null reply leaves all three null.
                dbColumnInsertResultValues = result.dbColumnInsertResultValues;
                dbColumnUpdateResultValues = result.dbColumnUpdateResultValues;
                dbColumnDeleteResultValues = result.dbColumnDeleteResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Asks for four kinds of information in one call, each with its own key list and matching
        /// out array: function info, parameter info, return info and error codes.
        /// </summary>
        public int customGetFunctionInfo(IMSApiSessionContextStruct sessionContext, KeyValue[] functionInfoFilterKeyValues, string[] functionInfoResultKeys, out string[] functionInfoResultValues, string[] parameterInfoResultKeys, out string[] parameterInfoResultValues, string[] returnInfoResultKeys, out string[] returnInfoResultValues, string[] errorCodeResultKeys, out string[] errorCodeResultValues)
        {
            string methodName = "customGetFunctionInfo";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // Four outs must be assigned before the early return can compile, hence four null
            // presets.
            functionInfoResultValues = null;
            parameterInfoResultValues = null;
            returnInfoResultValues = null;
            errorCodeResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The stub receives the four key lists in the same order in which the out arrays
                // are copied afterwards, which keeps each key list paired with its result array.
                Result_customGetFunctionInfo result = service.customGetFunctionInfo(sessionContext, functionInfoFilterKeyValues, functionInfoResultKeys, parameterInfoResultKeys, returnInfoResultKeys, errorCodeResultKeys);
                returnValue = result.return_value;
                functionInfoResultValues = result.functionInfoResultValues;
                parameterInfoResultValues = result.parameterInfoResultValues;
                returnInfoResultValues = result.returnInfoResultValues;
                errorCodeResultValues = result.errorCodeResultValues;
            }
            catch(System.Exception e)
            {
                // If the stub call throws, all four out arrays come back null together with
                // RES_ERR_IMSAPI_METHOD_FAILED.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Filters with a KeyValue array and returns the reply's values for functionInfoResultKeys.
        /// Its out array shares a name with the first out of customGetFunctionInfo but comes from a
        /// different reply type.
        /// </summary>
        public int customGetFunctions(IMSApiSessionContextStruct sessionContext, KeyValue[] functionFilterKeyValues, string[] functionInfoResultKeys, out string[] functionInfoResultValues)
        {
            string methodName = "customGetFunctions";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            functionInfoResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_customGetFunctions result = service.customGetFunctions(sessionContext, functionFilterKeyValues, functionInfoResultKeys);
                returnValue = result.return_value;
                functionInfoResultValues = result.functionInfoResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// objectType and functionMode are plain ints that the wrapper neither validates nor
        /// translates before forwarding.
        /// </summary>
        public int edaGetNextFreeExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, int functionMode, string[] nextFreeExternalDataFilterKeys, string[] nextFreeExternalDataFilterValues, string[] nextFreeExternalDataResultKeys, out string[] nextFreeExternalDataResultValues)
        {
            string methodName = "edaGetNextFreeExternalData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            nextFreeExternalDataResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // Nine inputs go to the stub in signature order. objectNumber and objectDetail are
                // adjacent strings, as are the filter key and value arrays, so a swap would
                // compile without error.
                Result_edaGetNextFreeExternalData result = service.edaGetNextFreeExternalData(sessionContext, stationNumber, objectType, objectNumber, objectDetail, functionMode, nextFreeExternalDataFilterKeys, nextFreeExternalDataFilterValues, nextFreeExternalDataResultKeys);
                returnValue = result.return_value;
                nextFreeExternalDataResultValues = result.nextFreeExternalDataResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Returns only a status. assignExternalDataUploadKeys and assignExternalDataUploadValues
        /// are forwarded as a parallel pair without length checks.
        /// </summary>
        public int edaAssignExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string[] assignExternalDataUploadKeys, string[] assignExternalDataUploadValues)
        {
            string methodName = "edaAssignExternalData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_edaAssignExternalData result = service.edaAssignExternalData(sessionContext, stationNumber, objectType, objectNumber, objectDetail, assignExternalDataUploadKeys, assignExternalDataUploadValues);
                returnValue = result.return_value;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Searches with parallel filter key and value string arrays instead of KeyValue objects,
        /// unlike the config methods above.
        /// </summary>
        public int edaGetObjectsForExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] objectExternalDataFilterKeys, string[] objectExternalDataFilterValues, string[] objectExternalDataResultKeys, out string[] objectExternalDataResultValues)
        {
            string methodName = "edaGetObjectsForExternalData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            objectExternalDataResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_edaGetObjectsForExternalData result = service.edaGetObjectsForExternalData(sessionContext, stationNumber, objectExternalDataFilterKeys, objectExternalDataFilterValues, objectExternalDataResultKeys);
                returnValue = result.return_value;
                objectExternalDataResultValues = result.objectExternalDataResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Has the same argument shape as edaGetObjectsForExternalData; only the stub operation and
        /// the reply type differ.
        /// </summary>
        public int edaGetExternalDataForObject(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] externalDataFilterKeys, string[] externalDataFilterValues, string[] externalDataResultKeys, out string[] externalDataResultValues)
        {
            string methodName = "edaGetExternalDataForObject";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            externalDataResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_edaGetExternalDataForObject result = service.edaGetExternalDataForObject(sessionContext, stationNumber, externalDataFilterKeys, externalDataFilterValues, externalDataResultKeys);
                returnValue = result.return_value;
                externalDataResultValues = result.externalDataResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Returns only a status. partGroupArray, partNumberArray, the manageExternalData pairs and
        /// externalDataValues are all forwarded unmodified, and functionMode goes through as an
        /// unchecked int.
        /// </summary>
        public int edaManageExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string[] partGroupArray, string[] partNumberArray, KeyValue[] manageExternalData, string[] externalDataValues)
        {
            string methodName = "edaManageExternalData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (! initialized)
                {
                    // There is no out parameter here, so this early return needs only the status
                    // code.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_edaManageExternalData result = service.edaManageExternalData(sessionContext, stationNumber, functionMode, partGroupArray, partNumberArray, manageExternalData, externalDataValues);
                returnValue = result.return_value;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// returnFailuresOnly is an int flag that is forwarded as is; the wrapper does not limit it
        /// to particular values.
        /// </summary>
        public int equCheckEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, string partNumber, int processLayer, int returnFailuresOnly, string[] equipmentResultKeys, out string[] equipmentResultValues)
        {
            string methodName = "equCheckEquipmentData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equipmentResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // workOrderNumber comes before serialNumber here, while equUpdateEquipmentData
                // takes serialNumber first. Both are strings, so either order compiles.
                Result_equCheckEquipmentData result = service.equCheckEquipmentData(sessionContext, stationNumber, workOrderNumber, serialNumber, partNumber, processLayer, returnFailuresOnly, equipmentResultKeys);
                returnValue = result.return_value;
                equipmentResultValues = result.equipmentResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// setupFlag is forwarded without a range check, and equipmentUploadKeys and
        /// equipmentUploadValues form a parallel pair. There is no result-key list, yet an out
        /// array is still taken from the reply.
        /// </summary>
        public int equUpdateEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, int setupFlag, string serialNumber, string workOrderNumber, int processLayer, string[] equipmentUploadKeys, string[] equipmentUploadValues, out string[] equipmentResultValues)
        {
            string methodName = "equUpdateEquipmentData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equipmentResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_equUpdateEquipmentData result = service.equUpdateEquipmentData(sessionContext, stationNumber, setupFlag, serialNumber, workOrderNumber, processLayer, equipmentUploadKeys, equipmentUploadValues);
                returnValue = result.return_value;
                equipmentResultValues = result.equipmentResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Uses a KeyValue filter array, unlike the neighbouring equipment queries that take
        /// separate work order, serial and part arguments.
        /// </summary>
        public int equGetSetupEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] equipmentSetupFilters, string[] equipmentSetupResultKeys, out string[] equipmentSetupResultValues)
        {
            string methodName = "equGetSetupEquipmentData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equipmentSetupResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_equGetSetupEquipmentData result = service.equGetSetupEquipmentData(sessionContext, stationNumber, equipmentSetupFilters, equipmentSetupResultKeys);
                returnValue = result.return_value;
                equipmentSetupResultValues = result.equipmentSetupResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Takes the same identifying arguments as equCheckEquipmentData, plus a string pmGroup
        /// where that method has the int returnFailuresOnly.
        /// </summary>
        public int equGetRequiredEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, string partNumber, int processLayer, string pmGroup, string[] equipmentResultKeys, out string[] equipmentResultValues)
        {
            string methodName = "equGetRequiredEquipmentData";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equipmentResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_equGetRequiredEquipmentData result = service.equGetRequiredEquipmentData(sessionContext, stationNumber, workOrderNumber, serialNumber, partNumber, processLayer, pmGroup, equipmentResultKeys);
                returnValue = result.return_value;
                equipmentResultValues = result.equipmentResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// requiredEquipmentFilterKeys is a KeyValue array despite its name, so it carries keys and
        /// values together.
        /// </summary>
        public int equGetRequiredEquipmentDetail(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] requiredEquipmentFilterKeys, string[] requiredEquipmentResultKeys, out string[] requiredEquipmentResultValues)
        {
            string methodName = "equGetRequiredEquipmentDetail";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            requiredEquipmentResultValues = null;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_equGetRequiredEquipmentDetail result = service.equGetRequiredEquipmentDetail(sessionContext, stationNumber, requiredEquipmentFilterKeys, requiredEquipmentResultKeys);
                returnValue = result.return_value;
                requiredEquipmentResultValues = result.requiredEquipmentResultValues;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// Returns only a status and has no out parameters to preset. The request is identified by
        /// station, work order, serial number and processLayer.
        /// </summary>
        public int equRemoveEquipment(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, int processLayer)
        {
            string methodName = "equRemoveEquipment";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_equRemoveEquipment result = service.equRemoveEquipment(sessionContext, stationNumber, workOrderNumber, serialNumber, processLayer);
                returnValue = result.return_value;
            }
            catch(System.Exception e)
            {
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
        /// <summary>
        /// The four strings after the session go to the stub in signature order: station,
        /// equipmentNo, equipmentIndex, location. They all share a type, so the compiler cannot
        /// catch a swap.
        /// </summary>
        public int equSetLocation(IMSApiSessionContextStruct sessionContext, string stationNumber, string equipmentNo, string equipmentIndex, string location)
        {
            string methodName = "equSetLocation";
            logBegin(methodName);
            
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (! initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                Result_equSetLocation result = service.equSetLocation(sessionContext, stationNumber, equipmentNo, equipmentIndex, location);
                returnValue = result.return_value;
            }
            catch(System.Exception e)
            {
                // As in every method above, the exception is logged and not rethrown, so the
                // caller gets RES_ERR_IMSAPI_METHOD_FAILED unless the status was already copied.
                com.daltenor.util.logging.LogHandler.log(com.daltenor.util.logging.LogLevel.ERROR, methodName + " failed", e);
            }
           
            logEnd(methodName);
            return returnValue;
        }
	}
	
}
