/*
 * Passes each equ, exec, imsapi, lock, mda and mdata request to the shared service object, then
 * returns the call's int status and copies the Result_ object's other fields into out parameters.
 * Every method runs the same steps in the same order. It logs the start. It presets the status to
 * RES_ERR_IMSAPI_METHOD_FAILED and any outputs to null or empty defaults. It returns
 * RES_ERR_IMSAPI_NOT_INITIALIZED while the initialized flag is false. Otherwise it calls service
 * and copies return_value and the outputs. Exceptions raised in the try block are logged at ERROR
 * level and not rethrown, so callers only ever see a status code.
 */
using System;
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util.logging;

namespace com.daltenor.mes.imsapi.client.dotnet
{
    public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
    {
        /// <summary>
        /// Forwards the filter pairs and the requested result keys for the station to the service
        /// and returns its status, with the matching values in equipmentGetResultValues.
        /// </summary>
        public int equGetEquipment(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            KeyValue[] equipmentGetFilters, String[] equipmentGetResultKeys,
            out String[] equipmentGetResultValues)
        {
            // The same string labels the begin, end and failure log entries, so those three lines
            // can be matched up for one call.
            String methodName = "equGetEquipment";
            logBegin(methodName);

            // This preset is what the caller gets whenever the service call throws, because
            // returnValue is only overwritten after a result object has been obtained.
            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // C# requires an out parameter to be assigned before any return, including the early
            // not-initialized return below, so it is set here before the try block.
            equipmentGetResultValues = null;

            try
            {
                // The check sits inside try, and its return leaves the method before logEnd runs.
                // An uninitialized call therefore logs only the begin entry, returns
                // RES_ERR_IMSAPI_NOT_INITIALIZED and leaves equipmentGetResultValues null.
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Arguments go through unchanged and unchecked, so null or empty arrays reach the
                // service exactly as the caller passed them.
                Result_equGetEquipment result = service.equGetEquipment(sessionContext, stationNumber,
                        equipmentGetFilters, equipmentGetResultKeys);
                // If result is null, this dereference throws before anything is copied, so the
                // status and output keep their presets and the exception is logged.
                returnValue = result.return_value;
                equipmentGetResultValues = result.equipmentGetResultValues;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller receives the preset status and
                // null output, and the exception detail appears only in the log.
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            // Reached after a normal call and after a caught exception, but not after the
            // not-initialized return inside the try block.
            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Sends the update keys and the update values to the service as two separate arrays. How
        /// entries in the two arrays correspond is left to the service, because nothing here
        /// compares their lengths.
        /// </summary>
        public int equUpdateEquipment(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            String[] equipmentUpdateKeys, String[] equipmentUpdateValues,
            out String[] equipmentUpdateResultValues)
        {
            String methodName = "equUpdateEquipment";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equipmentUpdateResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The station number and both arrays are passed in their declared order. A null
                // array reaches the service unchanged.
                Result_equUpdateEquipment result = service.equUpdateEquipment(sessionContext, stationNumber,
                        equipmentUpdateKeys, equipmentUpdateValues);
                returnValue = result.return_value;
                // Holds whatever array the service returned, or stays null when the call threw or
                // the method returned early.
                equipmentUpdateResultValues = result.equipmentUpdateResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Sends the report keys and report values to the service and returns its status, with the
        /// matching values in equReportQuantityResultValues.
        /// </summary>
        public int equReportQuantity(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            String[] equReportQuantityKeys, String[] equReportQuantityValues,
            out String[] equReportQuantityResultValues)
        {
            String methodName = "equReportQuantity";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equReportQuantityResultValues = null;

            try
            {

                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The same two-array convention as the other equ methods: keys and values travel
                // separately and are not checked here.
                Result_equReportQuantity result = service.equReportQuantity(sessionContext, stationNumber,
                  equReportQuantityKeys, equReportQuantityValues);
                returnValue = result.return_value;
                // Left null when the call throws, so callers should check the status before
                // reading this array.
                equReportQuantityResultValues = result.equReportQuantityResultValues;

            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// The out array is named for upload while the service operation creates equipment. Both
        /// names are used as they stand, and the value is copied straight from
        /// result.equipmentUploadResultValues.
        /// </summary>
        public int equCreateEquipment(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            String[] equipmentUploadKeys, String[] equipmentUploadValues,
            out String[] equipmentUploadResultValues)
        {
            String methodName = "equCreateEquipment";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            equipmentUploadResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The upload keys and upload values are forwarded in that order after the station
                // number.
                Result_equCreateEquipment result = service.equCreateEquipment(sessionContext, stationNumber,
                        equipmentUploadKeys, equipmentUploadValues);
                returnValue = result.return_value;
                equipmentUploadResultValues = result.equipmentUploadResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Runs the named rule set for the station at the given processLayer and passes
        /// ruleProperties as key/value pairs. The rule outcomes come back as a RuleResult array.
        /// </summary>
        public int execRuleSet(IMSApiSessionContextStruct sessionContext, System.String stationNumber, int processLayer, System.String ruleType, System.String ruleSet,
            KeyValue[] ruleProperties, out RuleResult[] ruleResults)
        {

            String methodName = "execRuleSet";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            ruleResults = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The argument order is processLayer, ruleType, ruleSet, ruleProperties. It must
                // line up with the service signature because the types give no protection:
                // ruleType and ruleSet are both strings and can be swapped without a compile
                // error.
                Result_execRuleSet result = service.execRuleSet(sessionContext, stationNumber,
                 processLayer, ruleType, ruleSet, ruleProperties);
                returnValue = result.return_value;
                // The array reference is handed back as received from the result object, with no
                // filtering or reordering.
                ruleResults = result.ruleResults;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Fills two separate outputs: values for the requested resultKeys, and values for the
        /// parameter names listed in missingParameterKeys.
        /// </summary>
        public int execFormula(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] formulaReferences,
            String[] formulaKeys, String[] formulaValues,
            String[] parameterKeys, String[] parameterValues,
            String[] resultKeys, out String[] resultValues,
            String[] missingParameterKeys, out String[] missingParameterValues)
        {
            String methodName = "execFormula";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // Both outputs are preset because either may be read after an early return or a caught
            // exception, and C# requires every out parameter to be assigned first.
            resultValues = null;
            missingParameterValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Nine arguments in a fixed order. formulaKeys/formulaValues,
                // parameterKeys/parameterValues and resultKeys are all string arrays, so swapping
                // two of them compiles without any error.
                Result_execFormula result = service.execFormula(sessionContext, stationNumber, formulaReferences,
                    formulaKeys, formulaValues, parameterKeys, parameterValues, resultKeys, missingParameterKeys);
                returnValue = result.return_value;
                resultValues = result.resultValues;
                // Copied after resultValues. A null result throws before either assignment, so
                // neither output is ever half-filled from a failed call.
                missingParameterValues = result.missingParameterValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;

        }


        /// <summary>
        /// The catalog variant takes no formulaReferences and returns only one output array. The
        /// parameter is spelled formularResultKeys and is used as it stands.
        /// </summary>
        public int execFormulaCatalog(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            String[] formulaKeys, String[] formulaValues,
            String[] parameterKeys, String[] parameterValues,
            String[] formularResultKeys, out String[] formularResultValues)
        {

            String methodName = "execFormulaCatalog";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            formularResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Passes the formula and parameter key/value arrays and formularResultKeys in the
                // same order as the method signature.
                Result_execFormulaCatalog result = service.execFormulaCatalog(sessionContext, stationNumber, formulaKeys,
                   formulaValues, parameterKeys, parameterValues, formularResultKeys);
                returnValue = result.return_value;
                formularResultValues = result.formularResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Forwards the timer-process filter pairs and requested result keys, and returns the
        /// matching values in timerProcessResultValues.
        /// </summary>
        public int execTimerProcess(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            KeyValue[] timerProcessFilter, String[] timerProcessResultKeys,
            out String[] timerProcessResultValues)
        {

            String methodName = "execTimerProcess";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            timerProcessResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Like the equ query methods: one KeyValue filter array and one result-key array.
                Result_execTimerProcess result = service.execTimerProcess(sessionContext, stationNumber,
                        timerProcessFilter, timerProcessResultKeys);
                returnValue = result.return_value;
                timerProcessResultValues = result.timerProcessResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Asks the service for the text that goes with errorCode. This is itself a service call,
        /// so it cannot describe RES_ERR_IMSAPI_NOT_INITIALIZED before initialization: that status
        /// is returned first.
        /// </summary>
        public int imsapiGetErrorText(IMSApiSessionContextStruct sessionContext, int errorCode, out string errorString)
        {

            String methodName = "imsapiGetErrorText";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // Preset to an empty string instead of null, unlike the array outputs, so a caller can
            // use errorString after any failure without a null check.
            errorString = "";

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Only the session context and the numeric code are sent, with no station number.
                Result_imsapiGetErrorText result = service.imsapiGetErrorText(sessionContext, errorCode);
                returnValue = result.return_value;
                // Overwrites the empty preset with whatever the service supplied, which may be
                // null if the result field is null.
                errorString = result.errorString;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Needs only the session context and returns the group descriptions as an
        /// ImsApiGroupStruct array.
        /// </summary>
        public int imsapiGetGroups(IMSApiSessionContextStruct sessionContext, out ImsApiGroupStruct[] groupArray)
        {

            String methodName = "imsapiGetGroups";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            groupArray = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The single-argument call. A failure leaves groupArray null rather than an empty
                // array.
                Result_imsapiGetGroups result = service.imsapiGetGroups(sessionContext);
                returnValue = result.return_value;
                groupArray = result.groupArray;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Lists the function descriptions for one groupName and returns them as an
        /// ImsApiFunctionStruct array.
        /// </summary>
        public int imsapiGetFunctions(IMSApiSessionContextStruct sessionContext, System.String groupName,
            out ImsApiFunctionStruct[] functionArray)
        {

            String methodName = "imsapiGetFunctions";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            functionArray = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // groupName is passed as given, with no trimming or null check.
                Result_imsapiGetFunctions result = service.imsapiGetFunctions(sessionContext, groupName);
                returnValue = result.return_value;
                functionArray = result.functionArray;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Returns one function description plus its parameter list, as two separate outputs.
        /// </summary>
        public int imsapiGetFunctionInfo(IMSApiSessionContextStruct sessionContext, String functionName,
            out ImsApiFunctionStruct functionInfo, out ImsApiParameterStruct[] parameterArray)
        {

            String methodName = "imsapiGetFunctionInfo";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // Preset to a new instance rather than null, so functionInfo is never null after a
            // failure, while parameterArray is.
            functionInfo = new ImsApiFunctionStruct();
            parameterArray = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                Result_imsapiGetFunctionInfo result = service.imsapiGetFunctionInfo(sessionContext, functionName);
                returnValue = result.return_value;
                // Both outputs are replaced by the service's objects only when the call returns a
                // result.
                functionInfo = result.functionInfo;
                parameterArray = result.parameterArray;

            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Returns a condition parameter name and the condition entries for one parameter of one
        /// function.
        /// </summary>
        public int imsapiGetParameterConditions(IMSApiSessionContextStruct sessionContext, String functionName,
            String parameterName, out String conditionParamName,
            out ImsApiParamConditionStruct[] parameterConditionArray)
        {

            String methodName = "imsapiGetParameterConditions";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;

            // The string output is preset to an empty string and the array output to null, the
            // same split as imsapiGetErrorText and the array methods.
            conditionParamName = "";
            parameterConditionArray = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Sends functionName and parameterName in that order. Both are strings, so the
                // order matters.
                Result_imsapiGetParameterConditions result = service.imsapiGetParameterConditions(sessionContext,
                        functionName, parameterName);
                returnValue = result.return_value;
                conditionParamName = result.conditionParamName;
                parameterConditionArray = result.parameterConditionArray;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }


        /// <summary>
        /// Has three outputs: the parameter description, the condition selected by conditionValue,
        /// and its key list.
        /// </summary>
        public int imsapiGetParameterInfo(IMSApiSessionContextStruct sessionContext, String functionName,
            String parameterName, String conditionValue,
            out ImsApiParameterStruct parameter, out ImsApiParamConditionStruct condition, out ImsApiKeyStruct[] keys)
        {

            String methodName = "imsapiGetParameterInfo";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // The two struct-typed outputs get fresh default instances here, so callers receive
            // non-null objects even after a failed call. keys starts as null.
            parameter = new ImsApiParameterStruct();
            condition = new ImsApiParamConditionStruct();
            keys = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // conditionValue is the only input beyond the function and parameter names. It is
                // forwarded unchanged.
                Result_imsapiGetParameterInfo result = service.imsapiGetParameterInfo(sessionContext,
                        functionName,
                        parameterName,
                        conditionValue);
                returnValue = result.return_value;
                // The three outputs are copied in sequence from the same result object, so they
                // always come from a single service response.
                parameter = result.parameter;
                condition = result.condition;
                keys = result.keys;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Sends the requested info keys and returns the matching values, with no station number
        /// involved.
        /// </summary>
        public int imsapiGetSystemInfos(IMSApiSessionContextStruct sessionContext, String[] systemInfoResultKeys,
            out String[] systemInfoResultValues)
        {

            String methodName = "imsapiGetSystemInfos";

            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            systemInfoResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Like the other key-list queries, a null key array is forwarded to the service
                // unchanged.
                Result_imsapiGetSystemInfos result = service.imsapiGetSystemInfos(sessionContext,
                        systemInfoResultKeys);
                returnValue = result.return_value;
                systemInfoResultValues = result.systemInfoResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Narrows the error list by locale, group name, function name and error code arrays, then
        /// returns values for the requested errorCodeResultKeys.
        /// </summary>
        public int imsapiGetErrorList(IMSApiSessionContextStruct sessionContext, String[] localeArray,
            String[] groupNameArray, String[] functionNameArray, int[] errorCodes,
            String[] errorCodeResultKeys,
            out String[] errorCodeResultValues)
        {
            String methodName = "imsapiGetErrorList";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            errorCodeResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Six arguments. The first three filters are string arrays and errorCodes is
                // int[], so only errorCodes is protected from being swapped with another argument.
                Result_imsapiGetErrorList result = service.imsapiGetErrorList(sessionContext, localeArray,
                        groupNameArray, functionNameArray, errorCodes, errorCodeResultKeys);
                returnValue = result.return_value;
                errorCodeResultValues = result.errorCodeResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;

        }



        /// <summary>
        /// Queries lock records by object type, object number and detail, lock group, a
        /// lockDateFrom..lockDateTo range, lockState and a maxRows limit. The values for
        /// objectResultKeys come back in objectResultValues.
        /// </summary>
        public int lockGetLockedObjects(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            int objectType, System.String objectNumber, System.String objectDetail,
            System.String lockGroupName, long lockDateFrom, long lockDateTo,
            int lockState, int maxRows, String[] objectResultKeys, out String[] objectResultValues)
        {

            String methodName = "lockGetLockedObjects";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            objectResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Eleven arguments in a fixed order. lockDateFrom and lockDateTo are both long,
                // and objectNumber, objectDetail and lockGroupName are all strings, so a
                // reordering here would compile silently.
                Result_lockGetLockedObjects result = service.lockGetLockedObjects(sessionContext, stationNumber,
                        objectType, objectNumber, objectDetail, lockGroupName,
                        lockDateFrom, lockDateTo, lockState, maxRows, objectResultKeys);
                returnValue = result.return_value;
                objectResultValues = result.objectResultValues;

            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Locks the objects described by the upload key/value arrays under lockGroupName, with
        /// lockInformation, lockDate and lockDependencies sent alongside.
        /// </summary>
        public int lockObjects(IMSApiSessionContextStruct sessionContext, System.String stationNumber, int objectType,
            System.String lockGroupName, System.String lockInformation,
            long lockDate, int lockDependencies,
            String[] objectUploadKeys, String[] objectUploadValues, out String[] objectResultValues)
        {

            String methodName = "lockObjects";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            objectResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The int objectType comes right after the station number, and lockDependencies
                // comes after lockDate. Both are forwarded as raw ints with no range check here.
                Result_lockObjects result = service.lockObjects(sessionContext, stationNumber, objectType, lockGroupName,
                        lockInformation, lockDate, lockDependencies, objectUploadKeys, objectUploadValues);
                returnValue = result.return_value;
                objectResultValues = result.objectResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// The unlock counterpart. It adds unlockCompleteGroup and unlockDate, and otherwise
        /// mirrors lockObjects' argument layout.
        /// </summary>
        public int lockUnlockObjects(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            int objectType, System.String lockGroupName, System.String unlockInformation,
            int unlockCompleteGroup, long unlockDate, int lockDependencies,
            String[] objectUploadKeys, String[] objectUploadValues,
            out String[] objectResultValues)
        {

            String methodName = "lockUnlockObjects";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            objectResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Passes ten arguments. The int and long flags unlockCompleteGroup, unlockDate and
                // lockDependencies keep the order of the method signature.
                Result_lockUnlockObjects result = service.lockUnlockObjects(sessionContext, stationNumber, objectType,
                                lockGroupName, unlockInformation, unlockCompleteGroup, unlockDate, lockDependencies,
                                objectUploadKeys, objectUploadValues);
                returnValue = result.return_value;
                objectResultValues = result.objectResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// One filter array selects the lock groups. The three key arrays each map to one of the
        /// three value outputs: group, class and lock-out.
        /// </summary>
        public int lockGetLockGroups(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            KeyValue[] lockGroupFilter, String[] lockGroupResultKeys, String[] lockClassResultKeys,
            String[] lockOutResultKeys,
            out String[] lockGroupResultValues, out String[] lockClassResultValues, out String[] lockOutResultValues)
        {

            String methodName = "lockGetLockGroups";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            // All three outputs are preset together, so an early return or a caught exception
            // leaves every one of them null.
            lockGroupResultValues = null;
            lockClassResultValues = null;
            lockOutResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The three result-key arrays are forwarded in group, class, lock-out order, which
                // matches the out parameters.
                Result_lockGetLockGroups result = service.lockGetLockGroups(sessionContext, stationNumber,
                        lockGroupFilter, lockGroupResultKeys, lockClassResultKeys, lockOutResultKeys);
                returnValue = result.return_value;
                // Copied one after another from a single result, so the three arrays always
                // describe the same response.
                lockGroupResultValues = result.lockGroupResultValues;
                lockClassResultValues = result.lockClassResultValues;
                lockOutResultValues = result.lockOutResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);

            return returnValue;
        }



        /// <summary>
        /// Fetches recipe data for a recipe version, narrowed by function, function step,
        /// measurement name, sequentialNumber, type, measurementType, objectType and recipeFilters.
        /// </summary>
        public int mdaGetRecipeData(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            int recipeVersionId, System.String function, System.String functionStep, System.String measurementName,
            double sequentialNumber, String type, String measurementType, int objectType,
            KeyValue[] recipeFilters, String[] recipeResultKeys, out String[] recipeResultValues)
        {

            String methodName = "mdaGetRecipeData";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            recipeResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Twelve arguments. sequentialNumber is a double and is forwarded without
                // rounding. The many adjacent strings have to stay in the signature's order.
                Result_mdaGetRecipeData result = service.mdaGetRecipeData(sessionContext, stationNumber, recipeVersionId, function,
                        functionStep, measurementName, sequentialNumber, type, measurementType, objectType,
                        recipeFilters, recipeResultKeys);
                returnValue = result.return_value;
                recipeResultValues = result.recipeResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }



        /// <summary>
        /// Has no out parameters, so its only result is the status code. Nothing needs presetting
        /// beyond returnValue.
        /// </summary>
        public int mdaActivateRecipe(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            int functionMode, int recipeId, int recipeVersionId)
        {
            String methodName = "mdaActivateRecipe";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Only return_value is read from the result object.
                Result_mdaActivateRecipe result = service.mdaActivateRecipe(sessionContext, stationNumber, functionMode,
                        recipeId, recipeVersionId);
                returnValue = result.return_value;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }

        /// <summary>
        /// Creates a recipe version with a name and description, a majorVersionChange int, an
        /// activate flag and a creationDate. The recipe upload keys and values are sent under
        /// objectType and recipeFilters.
        /// </summary>
        public int mdaCreateRecipe(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            System.String versionName, System.String versionDesc, Int32 majorVersionChange,
            System.Boolean activate, long creationDate,
            int objectType, KeyValue[] recipeFilters, String[] recipeUploadKeys,
            String[] recipeUploadValues, out String[] recipeResultValues)
        {

            String methodName = "mdaCreateRecipe";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            recipeResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // The arguments follow the method's own order. activate is a bool, and
                // creationDate is passed as the raw long the caller supplied.
                Result_mdaCreateRecipe result = service.mdaCreateRecipe(sessionContext, stationNumber, versionName,
                        versionDesc, majorVersionChange, activate, creationDate, objectType,
                        recipeFilters, recipeUploadKeys, recipeUploadValues);
                returnValue = result.return_value;
                recipeResultValues = result.recipeResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }



        /// <summary>
        /// Filters documents by two separate KeyValue arrays, attributes and data types, and
        /// returns values for mdaResultKeys.
        /// </summary>
        public int mdaGetDocuments(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            KeyValue[] attributeFilters, KeyValue[] dataTypeFilters,
            String[] mdaResultKeys, out String[] mdaResultValues)
        {

            String methodName = "mdaGetDocuments";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            mdaResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // attributeFilters comes before dataTypeFilters. Both are KeyValue arrays, so
                // swapping them would compile.
                Result_mdaGetDocuments result = service.mdaGetDocuments(sessionContext, stationNumber, attributeFilters,
                        dataTypeFilters, mdaResultKeys);
                returnValue = result.return_value;
                mdaResultValues = result.mdaResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }


        /// <summary>
        /// Uploads a byte array with attribute and metadata KeyValue arrays for the given
        /// targetType, and returns only a status.
        /// </summary>
        public int mdaUploadDocument(IMSApiSessionContextStruct sessionContext, System.String stationNumber, int targetType,
            KeyValue[] attributeValues, KeyValue[] mdaValues, byte[] content)
        {
            String methodName = "mdaUploadDocument";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // content is passed as the same array reference. Nothing here copies or checks its
                // size.
                Result_mdaUploadDocument result = service.mdaUploadDocument(sessionContext, stationNumber, targetType,
                        attributeValues, mdaValues, content);
                returnValue = result.return_value;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Fetches one document's bytes by its long documentId.
        /// </summary>
        public int mdaGetDocumentContent(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            long documentId, out byte[] content)
        {
            String methodName = "mdaGetDocumentContent";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            content = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                Result_mdaGetDocumentContent result = service.mdaGetDocumentContent(sessionContext, stationNumber, documentId);
                returnValue = result.return_value;
                // On failure content stays null rather than an empty array, so a caller must check
                // the status or test for null before reading the length.
                content = result.content;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            return returnValue;
        }



        /// <summary>
        /// Returns recipe header and version values for objectType and the header filter pairs.
        /// </summary>
        public int mdaGetRecipeHeaderAndVersion(IMSApiSessionContextStruct sessionContext,
            System.String stationNumber, int objectType, KeyValue[] recipeHeaderFilter,
            String[] recipeHeaderResultKeys, out String[] recipeHeaderResultValues)
        {

            String methodName = "mdaGetRecipeHeaderAndVersion";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            recipeHeaderResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Forwards objectType before the filter and key arrays, in the signature's order.
                Result_mdaGetRecipeHeaderAndVersion result = service.mdaGetRecipeHeaderAndVersion(sessionContext,
                        stationNumber, objectType, recipeHeaderFilter, recipeHeaderResultKeys);
                returnValue = result.return_value;
                recipeHeaderResultValues = result.recipeHeaderResultValues;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }



        /// <summary>
        /// Sends activation keys and values and returns the service's mdaActivateDocument result
        /// array. This is the one method here whose out array name does not end in Values.
        /// </summary>
        public int mdaActivateDocument(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            System.String[] mdaActivateDocumentKeys, System.String[] mdaActivateDocumentValues,
            out System.String[] mdaActivateDocumentResult)
        {
            String methodName = "mdaActivateDocument";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            mdaActivateDocumentResult = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Both arrays are typed as System.String[], which is the same type as String[]
                // used elsewhere.
                Result_mdaActivateDocument result = service.mdaActivateDocument(sessionContext, stationNumber,
                        mdaActivateDocumentKeys, mdaActivateDocumentValues);
                returnValue = result.return_value;
                mdaActivateDocumentResult = result.mdaActivateDocumentResult;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }


        /// <summary>
        /// Uploads a byte payload with metadata pairs, with no target type and no output beyond the
        /// status.
        /// </summary>
        public int mdaUploadCustomFunction(IMSApiSessionContextStruct sessionContext,
            System.String stationNumber, KeyValue[] mdaValues, byte[] content)
        {
            String methodName = "mdaUploadCustomFunction";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Four arguments. mdaValues comes before content, the reverse of nothing else, but
                // its position is still fixed by the service call.
                Result_mdaUploadCustomFunction result = service.mdaUploadCustomFunction(sessionContext, stationNumber,
                        mdaValues, content);
                returnValue = result.return_value;
            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);

            return returnValue;
        }



        /// <summary>
        /// Returns part data values for the requested keys, narrowed by the partFilter pairs for
        /// the station.
        /// </summary>
        public int mdataGetPartData(IMSApiSessionContextStruct sessionContext, System.String stationNumber,
            KeyValue[] partFilter, String[] partDataResultKeys,
            out String[] partDataResultValues)
        {

            String methodName = "mdataGetPartData";
            logBegin(methodName);

            int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
            partDataResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }

                // Follows the same filter-then-keys pattern as equGetEquipment and
                // execTimerProcess.
                Result_mdataGetPartData result = service.mdataGetPartData(sessionContext, stationNumber, partFilter,
                        partDataResultKeys);
                returnValue = result.return_value;
                partDataResultValues = result.partDataResultValues;

            }
            catch (Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }

            logEnd(methodName);
            // As in every method here, the status returned is the service's return_value only when
            // the call completed without an exception.
            return returnValue;
        }



    }

}
