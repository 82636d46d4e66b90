namespace com.daltenor.mes.imsapi.client.dotnet
{
    using System;
    using com.daltenor.mes.imsapi.domain.container;
    using com.daltenor.util.logging;

    public partial class IMSApiDotNet: IMSApiDotNetBase, IIMSApiDotNet
    {

        

        /* STATIONTESTPLANCONFIGURATION */
		
		/// <summary>
        /// Retrieves station testplan configuration.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumber">Unique serial number</param>
        /// <param name="serialNumberPos">Optional: Unique position id of the serialized item on carrier or sub item parent</param>
        /// <param name="processLayer">Optional: Processing type (0=Bottom, 1=Side1, 2=Side2, 3=Dispnr, 4=AOI)</param>
        /// <param name="workorderNumber">Optional: Unique workorder number</param>
        /// <param name="testplanFilters">See KeyValue structure for details</param>
        /// <param name="varParamResultKeys">See trGetTestplanData_VarParamResultKeys for details</param>
        /// <param name="varParamResultValues">See trGetTestplanData_VarParamResultValues out ref object</param>
        /// <param name="varFailCodeResultKeys">See trGetTestplanData_VarFailCodeResultKeys for details</param>
        /// <param name="varFailCodeResultValues">See trGetTestplanData_VarFailCodeResultValues out ref object</param>
        /// <param name="attribParamResultKeys">See trGetTestplanData_AttribParamResultKeys for details</param>
        /// <param name="attribParamResultValues">See trGetTestplanData_AttribParamResultValues out ref object</param>
        /// <param name="attribParamValueResultKeys">See trGetTestplanData_AttribParamValueResultKeys for details</param>
        /// <param name="attribParamValueResultValues">See trGetTestplanData_AttribParamValueResultValues out ref object</param>
        /// <param name="attribFailCodeResultKeys">See trGetTestplanData_AttribFailCodeResultKeys for details</param>
        /// <param name="attribFailCodeResultValues">See trGetTestplanData_AttribFailCodeResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetTestplanData(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumber, System.String serialNumberPos, System.Int32 processLayer, System.String workorderNumber, KeyValue[] testplanFilters, System.String[] varParamResultKeys, out System.String[] varParamResultValues, System.String[] varFailCodeResultKeys, out System.String[] varFailCodeResultValues, System.String[] attribParamResultKeys, out System.String[] attribParamResultValues, System.String[] attribParamValueResultKeys, out System.String[] attribParamValueResultValues, System.String[] attribFailCodeResultKeys, out System.String[] attribFailCodeResultValues)
        {
         	// The method name is used both for the begin/end trace and in the error log text, so
         	// it has to match the public method name for log entries to line up.
         	System.String callingMethod = "trGetTestplanData";
        	logBegin(callingMethod);
            // Preset to the generic failure code, so any exception caught below returns this value
            // instead of a code from the service.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // Every out array is set to null before the try block. C# requires out parameters to
            // be assigned on every path, including the early not-initialized return and the catch
            // path. Callers therefore get null, not a stale array, whenever the service result is
            // not copied.
            varParamResultValues = null;
            varFailCodeResultValues = null;
            attribParamResultValues = null;
            attribParamValueResultValues = null;
            attribFailCodeResultValues = null;
            try
            {
                // This guard sits inside the try block. When it fails, the method returns at once
                // with the not-initialized code and logEnd is not reached on that path.
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The key arrays go to the service, but their value arrays come back only in the
                // result object. Here five key arrays map to five value arrays, each matched by
                // name in the assignments below.
                Result_trGetTestplanData result = service.trGetTestplanData(sessionContext, stationNumber, serialNumber, serialNumberPos, processLayer, workorderNumber, testplanFilters, varParamResultKeys, varFailCodeResultKeys, attribParamResultKeys, attribParamValueResultKeys, attribFailCodeResultKeys);
                    
                // The service's own return value replaces the preset failure code only after the
                // call has returned. A null result throws here and falls through to the catch, so
                // the preset failure code is returned.
                returnCode = result.return_value;
                // The result arrays are handed out as returned, one per requested key array. Their
                // layout follows the matching key array passed in.
                varParamResultValues = result.varParamResultValues;
                varFailCodeResultValues = result.varFailCodeResultValues;
                attribParamResultValues = result.attribParamResultValues;
                attribParamValueResultValues = result.attribParamValueResultValues;
                attribFailCodeResultValues = result.attribFailCodeResultValues;
                
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and swallowed rather than rethrown. Callers only see the
                // preset failure code and null out arrays, so the log holds the only detail of the
                // cause.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            // This runs after both a normal result and a caught exception, but not after the
            // not-initialized return inside the try block.
            logEnd(callingMethod);
            return returnCode;
        }

    
        /* TRACK235SERVICES */
		
		/// <summary>
        /// Retrieves the next available process step of a serial number.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumber">Unique serial number</param>
        /// <param name="serialNumberPos">Optional: Unique position id of the serialized item on carrier or sub item parent</param>
        /// <param name="functionMode">Function: 0=current step ; 1=next step ; 2=stepCount ; 3=dispNR ; 64=AOI step</param>
        /// <param name="stateCheck">Status flag: 1=check status ; 2=no check status ; 4=hold_shipbar</param>
        /// <param name="confirmFlag">Flag to confirm calculated step</param>
        /// <param name="productionStepResultKeys">See trGetNextProductionStep_ProductionStepResultKeys for details</param>
        /// <param name="productionStepResultValues">See trGetNextProductionStep_ProductionStepResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetNextProductionStep(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumber, System.String serialNumberPos, System.Int32 functionMode, System.Int32 stateCheck, System.Int32 confirmFlag, System.String[] productionStepResultKeys, out System.String[] productionStepResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetNextProductionStep";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            productionStepResultValues = null;
            try
            {
                // Returning here skips logEnd, because the return sits inside the try block and
                // there is no finally.
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // functionMode, stateCheck and confirmFlag are passed through unchanged. Their
                // value sets are given in the parameter documentation and are not checked on the
                // client side.
                Result_trGetNextProductionStep result = service.trGetNextProductionStep(sessionContext, stationNumber, serialNumber, serialNumberPos, functionMode, stateCheck, confirmFlag, productionStepResultKeys);
                    
                // The server's code is taken as the result only after a completed call.
                returnCode = result.return_value;
                productionStepResultValues = result.productionStepResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown. The caller gets the preset failure
                // code and a null result array.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Simulates cluster merge to receive merged serialnumber or error if both serialnumbers can not merge.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumberMaster">Unique master serial number</param>
        /// <param name="serialNumberMasterPos">Optional: Unique position id of the master serialized item on carrier or sub item parent</param>
        /// <param name="workorderNumberMaster">Unique workorder number - production order of master serial number</param>
        /// <param name="serialNumberSlave">Unique serial number for assign to the master</param>
        /// <param name="serialNumberSlavePos">Optional: Unique position id of the serialized item on carrier or sub item parent</param>
        /// <param name="workorderNumberSlave">Unique workorder number - production order of sub serial number</param>
        /// <param name="simulateMergeResultKeys">See trSimulateMerge_SimulateMergeResultKeys for details</param>
        /// <param name="simulateMergeResultValues">See trSimulateMerge_SimulateMergeResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trSimulateMerge(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumberMaster, System.String serialNumberMasterPos, System.String workorderNumberMaster, System.String serialNumberSlave, System.String serialNumberSlavePos, System.String workorderNumberSlave, System.String[] simulateMergeResultKeys, out System.String[] simulateMergeResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trSimulateMerge";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            simulateMergeResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The master and slave arguments keep their order on the wire: master serial,
                // position and workorder first, then the same three for the slave. Swapping them
                // reverses the roles in the simulated merge.
                Result_trSimulateMerge result = service.trSimulateMerge(sessionContext, stationNumber, serialNumberMaster, serialNumberMasterPos, workorderNumberMaster, serialNumberSlave, serialNumberSlavePos, workorderNumberSlave, simulateMergeResultKeys);
                    
                // This code reports whether the two serial numbers could be merged. A caught
                // exception leaves the preset failure code instead.
                returnCode = result.return_value;
                simulateMergeResultValues = result.simulateMergeResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Retrieves station result data.
        /// 
        /// The filter parameters denote ways to restrict the result set, MES-generated station results can be searched by: time window, specific workorder, part number, bill-of-material version, bill-of-material position, bill-of-material version label, specific measurement name from test device
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="workorderNumber">Optional: Unique workorder number</param>
        /// <param name="partNumber">Optional: Part number</param>
        /// <param name="bomVersion">Optional: Version id of BOM</param>
        /// <param name="bomIndex">Optional: Position id of BOM</param>
        /// <param name="bomVersionErp">Optional: Version of BOM ERP</param>
        /// <param name="fromDate">String long timestamp from</param>
        /// <param name="toDate">String long timestamp to</param>
        /// <param name="measurementNames">Optional: Unique comma separated test names</param>
        /// <param name="functionMode">Optional: For debugging use only, the value must be 0 (default)</param>
        /// <param name="stationResultKeys">See trGetStationResult_stationResultKeys for details</param>
        /// <param name="stationResultValues">See trGetStationResult_stationResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetStationResult(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String workorderNumber, System.String partNumber, System.Int32 bomVersion, System.String bomIndex, System.String bomVersionErp, System.Int64 fromDate, System.Int64 toDate, System.String[] measurementNames, System.Int32 functionMode, System.String[] stationResultKeys, out System.String[] stationResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetStationResult";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            stationResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // fromDate and toDate are passed as 64-bit timestamps without conversion or range
                // checks. The filter arguments stay in the order the service expects.
                Result_trGetStationResult result = service.trGetStationResult(sessionContext, stationNumber, workorderNumber, partNumber, bomVersion, bomIndex, bomVersionErp, fromDate, toDate, measurementNames, functionMode, stationResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                stationResultValues = result.stationResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /// <summary>
        /// Checks if a user has the needed skill for a filtered activity at the given production cell.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="processLayer">Processing type (0=Bottom, 1=Side1, 2=Side2, 3=Dispnr, 4=AOI)</param>
        /// <param name="userId">Unique Employee</param>
        /// <param name="checkUserSkillFilter">Filter querying activity, level, time span, mode</param>
        /// <returns>Returncode for method calling result</returns>
        public int trCheckUserSkill(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.Int32 processLayer, System.String userId, KeyValue[] checkUserSkillFilter)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trCheckUserSkill";
        	logBegin(callingMethod);
            // This is the only result this method reports. With no out array, a thrown call and a
            // failed skill check can only be told apart by the code value.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The result object is read only for its return code.
                Result_trCheckUserSkill result = service.trCheckUserSkill(sessionContext, stationNumber, processLayer, userId, checkUserSkillFilter);
                    
                returnCode = result.return_value;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The caller sees the preset failure code.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Uploads activity data for a reference serialnumber.
        /// 
        /// This method is useful for uploading activity data to reference serialnumber. This reference serialnumber can be another
        /// one than where uploaded serialnumber is stored. This reference serial number need to be hot and of type panel without any material.
        /// If reference serialnumber is empty PCB serialnumber need to be at or be child of a hot temporary serialnumber. Reference serial will be child of
        /// this hot temporary serialnumber!
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="processLayer">Processing type (0=Bottom, 1=Side1, 2=Side2, 3=Dispnr, 4=AOI)</param>
        /// <param name="serialNumberRef">Reference serialnumber, PCB serialnumber will be reference serial number parent</param>
        /// <param name="serialNumberRefPos">Optional: Serialnumber id of the reference serialnumber</param>
        /// <param name="serialNumberState">Serial number state (0=start ; 1=progress ; 2=interrupt ; 4=finish)</param>
        /// <param name="duplicateSerialNumber">Duplicate check (0=do not check duplicate; 1=check)</param>
        /// <param name="bookDate">String long timestamp of activity event</param>
        /// <param name="cycleTime">Cycle time, time consumed from last activity event in seconds</param>
        /// <param name="activityDataKeys">See trUploadActivity_activityDataKeys for details</param>
        /// <param name="activityDataValues">See trUploadActivity_activityDataValues out ref object</param>
        /// <param name="activityDataResults">See trUploadActivity_activityDataResults out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trUploadActivity(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.Int32 processLayer, System.String serialNumberRef, System.String serialNumberRefPos, System.Int32 serialNumberState, System.Int32 duplicateSerialNumber, System.Int64 bookDate, System.Single cycleTime, System.String[] activityDataKeys, System.String[] activityDataValues, out System.String[] activityDataResults)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trUploadActivity";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // Only the result array is an out parameter. The key and value input arrays belong to
            // the caller and are only passed through.
            activityDataResults = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // activityDataKeys and activityDataValues are passed as parallel arrays. cycleTime
                // is a single-precision number of seconds and bookDate a 64-bit timestamp, and
                // neither is checked here.
                Result_trUploadActivity result = service.trUploadActivity(sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, bookDate, cycleTime, activityDataKeys, activityDataValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                activityDataResults = result.activityDataResults;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
		
		/// <summary>
        /// Retrieves information of a serialnumber regarding the current and last activity upload.
        /// 
        /// Activity can be retrieved for a serial number, a specific serial number position or a temporary serialnumber contains a list of the related serialnumbers.
        /// Maximum returned entries are 100.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumberRef">Reference serialnumber, PCB serialnumber will be reference serial number parent</param>
        /// <param name="serialNumberRefPos">Serialnumber id of the reference serialnumber</param>
        /// <param name="activityFilter">Filter querying activity</param>
        /// <param name="activityDataResultKeys">See trGetSerialNumberActivityUploadInfo_ActivityDataResultKeys for details</param>
        /// <param name="activityDataResultValues">See trGetSerialNumberActivityUploadInfo_ActivityDataResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetSerialNumberActivityUploadInfo(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumberRef, System.String serialNumberRefPos, KeyValue[] activityFilter, System.String[] activityDataResultKeys, out System.String[] activityDataResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetSerialNumberActivityUploadInfo";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            activityDataResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The filter is passed as a KeyValue array and is not inspected on the client
                // side.
                Result_trGetSerialNumberActivityUploadInfo result = service.trGetSerialNumberActivityUploadInfo(sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, activityFilter, activityDataResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                activityDataResultValues = result.activityDataResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }

		/// <summary>
        /// Retrieves failures and their occurrence count at a station.
        /// 
        /// Returns the top failures at a station, filtered by time, station layer, product id and test.
        /// Optionally this query can be detailed by failure slip (= failure combination).
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="trGetTopFailuresFilter">Filter values</param>
        /// <param name="topFailuresResultKeys">See trGetTopFailures_TopFailuresResultKeys for details</param>
        /// <param name="topFailuresResultValues">See trGetTopFailures_TopFailuresResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetTopFailures(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] trGetTopFailuresFilter, System.String[] topFailuresResultKeys, out System.String[] topFailuresResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetTopFailures";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            topFailuresResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The filter array is passed through as given. Any filtering by time, layer,
                // product or test happens on the service side.
                Result_trGetTopFailures result = service.trGetTopFailures(sessionContext, stationNumber, trGetTopFailuresFilter, topFailuresResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                topFailuresResultValues = result.topFailuresResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }

		/// <summary>
        /// Retrieves the failure and failure slip history data.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="processLayer">Processing type (0=Bottom, 1=Side1, 2=Side2, 3=Dispnr, 4=AOI)</param>
        /// <param name="repairHistoryFilter">Filter values</param>
        /// <param name="failureDataResultKey">See trGetCapturedRepairHistoryData_failureDataResultKeys for details</param>
        /// <param name="failureSlipDataResultKey">See trGetCapturedRepairHistoryData_failureSlipDataResultKeys for details</param>
        /// <param name="failureDataResultValues">See trGetCapturedRepairHistoryData_failureDataResultValues out ref object</param>
        /// <param name="failureSlipDataResultValues">See trGetCapturedRepairHistoryData_failureSlipDataResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetCapturedRepairHistoryData(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.Int32 processLayer, KeyValue[] repairHistoryFilter, System.String[] failureDataResultKey, System.String[] failureSlipDataResultKey, out System.String[] failureDataResultValues, out System.String[] failureSlipDataResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetCapturedRepairHistoryData";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // Both out arrays are cleared before the call, so neither holds stale data when the
            // call fails or is skipped.
            failureDataResultValues = null;
            failureSlipDataResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The failure key array comes before the failure slip key array. The two result
                // arrays below follow the same pairing.
                Result_trGetCapturedRepairHistoryData result = service.trGetCapturedRepairHistoryData(sessionContext, stationNumber, processLayer, repairHistoryFilter, failureDataResultKey, failureSlipDataResultKey);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                failureDataResultValues = result.failureDataResultValues;
                failureSlipDataResultValues = result.failureSlipDataResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. Both result arrays stay null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }

		/// <summary>
        /// Return complete merge history or filtered merge history for the given serial number or all
        /// serialnumbers for a given panel serialnumber.
        /// 
        /// Merge history for panel, assembly or artwork.
        /// Returns complete merge history or filtered merge history for the panel serial number for the given filter values.
        /// All serial number types are supported for this method.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="mergedHistoryFilters">See BomHistoryFilters for details</param>
        /// <param name="mergedHistoryResultKeys">See trGetMergeHistory_MergedHistoryResultKeys for details</param>
        /// <param name="mergedHistoryResultValues">See trGetMergeHistory_MergedHistoryResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetMergeHistory(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] mergedHistoryFilters, System.String[] mergedHistoryResultKeys, out System.String[] mergedHistoryResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetMergeHistory";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            mergedHistoryResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The filters are passed as a KeyValue array and are not checked on the client
                // side.
                Result_trGetMergeHistory result = service.trGetMergeHistory(sessionContext, stationNumber, mergedHistoryFilters, mergedHistoryResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mergedHistoryResultValues = result.mergedHistoryResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }

		/// <summary>
        /// Upload failures to a serialnumber or in mode VARIANCE for a given or scanned serialnumber which
        /// has no official History (not actively hot in production).
        /// 
        /// Upload failures for a serial number or in mode VARIANCE for a selected serial numbers.
        /// The station where the upload comes from need to have FAILURE_UPLOAD mode defined!
        /// This is necessary for sending the standard alarm EV_MSG for uploaded failures!
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="uploadMasterSerialNumberKeys">Current passed master serial number</param>
        /// <param name="uploadSlaveSerialNumberKeys">See trUploadFailuresForMergedParts_uploadSlaveSerialNumberKeys for details</param>
        /// <param name="uploadSlaveSerialNumberValues">See trUploadFailuresForMergedParts_uploadSlaveSerialNumberValues for details</param>
        /// <param name="uploadSlaveSerialNumberResults">See trUploadFailuresForMergedParts_uploadSlaveSerialNumberResults out ref object</param>
        /// <param name="uploadFailuresForSlaveSerialNumberKeys">See trUploadFailuresForMergedParts_uploadFailuresForSlaveSerialNumberKeys for details</param>
        /// <param name="uploadFailuresForSlaveSerialNumberValues">See trUploadFailuresForMergedParts_uploadFailuresForSlaveSerialNumberValues for details</param>
        /// <param name="uploadFailuresForSlaveSerialNumberResults">See trUploadFailuresForMergedParts_uploadFailuresForSlaveSerialNumberResults out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trUploadFailuresForMergedParts(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] uploadMasterSerialNumberKeys, System.String[] uploadSlaveSerialNumberKeys, System.String[] uploadSlaveSerialNumberValues, out System.String[] uploadSlaveSerialNumberResults, System.String[] uploadFailuresForSlaveSerialNumberKeys, System.String[] uploadFailuresForSlaveSerialNumberValues, out System.String[] uploadFailuresForSlaveSerialNumberResults)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trUploadFailuresForMergedParts";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // Both result arrays are cleared before the call, so neither holds stale data when the
            // call fails or is skipped.
            uploadSlaveSerialNumberResults = null;
            uploadFailuresForSlaveSerialNumberResults = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The slave serial number arrays and the slave failure arrays are sent as two
                // separate key/value pairs. Each pair gets its own result array.
                Result_trUploadFailuresForMergedParts result = service.trUploadFailuresForMergedParts(sessionContext, stationNumber, uploadMasterSerialNumberKeys, uploadSlaveSerialNumberKeys, uploadSlaveSerialNumberValues, uploadFailuresForSlaveSerialNumberKeys, uploadFailuresForSlaveSerialNumberValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                uploadSlaveSerialNumberResults = result.uploadSlaveSerialNumberResults;
                uploadFailuresForSlaveSerialNumberResults = result.uploadFailuresForSlaveSerialNumberResults;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. Both result arrays stay null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        
        /* IT-ARTWORKCHANGE */
		
		/// <summary>
        /// Change the bomposition for an artwork serialnumber.
        /// 
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumberPoolName">Unique Pool for lookup new serialnumber</param>
        /// <param name="poolSerialNumberKeys">See trChangePoolSerialNumber_poolSerialNumberKeys for details</param>
        /// <param name="poolSerialNumberValues">See trChangePoolSerialNumber_poolSerialNumberValues for details</param>
        /// <param name="poolSerialNumberResults">See trChangePoolSerialNumber_poolSerialNumberResults out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trChangePoolSerialNumber(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumberPoolName, System.String[] poolSerialNumberKeys, System.String[] poolSerialNumberValues, out System.String[] poolSerialNumberResults)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trChangePoolSerialNumber";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            poolSerialNumberResults = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The pool name selects where the new serial number is looked up. The key and
                // value arrays are passed as parallel arrays.
                Result_trChangePoolSerialNumber result = service.trChangePoolSerialNumber(sessionContext, stationNumber, serialNumberPoolName, poolSerialNumberKeys, poolSerialNumberValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                poolSerialNumberResults = result.poolSerialNumberResults;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-TRSPLITPANEL */
		
		/// <summary>
        /// Split a panel into previously divided panel part serialnumbers to enable x and y out processing.
        /// 
        /// All panel parts for x and y direction and for even and uneven must exist as artwork serialnumbers before.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumberRef">Reference serialnumber, PCB serialnumber will be reference serial number parent</param>
        /// <param name="serialNumberRefPos">Reference serialnumber position id</param>
        /// <param name="functionMode">Function (0=split and clear, 1=only split, 2=only clear children)</param>
        /// <param name="splitPanelKeys">See trSplitPanel_splitPanelKeys for details</param>
        /// <param name="splitPanelValues">See trSplitPanel_splitPanelValues for details</param>
        /// <param name="splitPanelResults">See trSplitPanel_splitPanelResults out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trSplitPanel(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumberRef, System.String serialNumberRefPos, System.Int32 functionMode, System.String[] splitPanelKeys, System.String[] splitPanelValues, out System.String[] splitPanelResults)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trSplitPanel";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            splitPanelResults = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // functionMode is passed through unchecked. The documented values are 0 for split
                // and clear, 1 for split only and 2 for clear children only.
                Result_trSplitPanel result = service.trSplitPanel(sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, functionMode, splitPanelKeys, splitPanelValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                splitPanelResults = result.splitPanelResults;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-ADDEXTERNALSERIALNUMBER */
		
		/// <summary>
        /// Creates the serialnumber if needed based on part number and add it to the serialnumber pool serialnumber. 
        /// 
        /// If serialnumber already hot on another serialnumber uploads activity data only if allowed.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumberRef">Reference serialnumber (parent), do not have to be hot and can be empty.
        /// If order based activity is activated it can also be a material lot.
        /// If empty PCB serialnumber upload need to be at or be child of a hot temporary serialnumber, reference serial will be child of
        /// this hot temporary serialnumber. If it is a materiallot secial number and order based activity is activated the material lot
        /// need to be hot on another production order than the uploaded PCB serialnumber.</param>
        /// <param name="serialNumberRefPos">Reference serialnumber position id </param>
        /// <param name="serialNumberState">Serial number state (0=start ; 1=progress ; 2=interrupt ; 4=finish)</param>
        /// <param name="bookDate">String long timestamp of activity event</param>
        /// <param name="cycleTime">Cycle time, time consumed from last activity event in seconds</param>
        /// <param name="workOrderUploadData">See AddExternalSerialNumber_WorkOrderUploadData for details</param>
        /// <param name="workOrderResultKeys">See trAddExternalSerialNumber_workOrderResultKeys for details</param>
        /// <param name="workOrderResultValues">See trAddExternalSerialNumber_workOrderResultValues out ref object</param>
        /// <param name="serialNumberUploadKeys">See trAddExternalSerialNumber_serialNumberUploadKeys for details</param>
        /// <param name="serialNumberUploadValues">See trAddExternalSerialNumber_serialNumberUploadValues for details</param>
        /// <param name="serialNumberResultValues">See trAddExternalSerialNumber_serialNumberResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trAddExternalSerialNumber(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String serialNumberRef, System.String serialNumberRefPos, System.Int32 serialNumberState, System.Int64 bookDate, System.Single cycleTime, KeyValue[] workOrderUploadData, System.String[] workOrderResultKeys, out System.String[] workOrderResultValues, System.String[] serialNumberUploadKeys, System.String[] serialNumberUploadValues, out System.String[] serialNumberResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trAddExternalSerialNumber";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // Both result arrays are cleared before the call, so neither holds stale data when the
            // call fails or is skipped.
            workOrderResultValues = null;
            serialNumberResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The workorder result keys and the serial number upload arrays are sent in one
                // call. The workorder values and serial number values come back as separate
                // arrays.
                Result_trAddExternalSerialNumber result = service.trAddExternalSerialNumber(sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, serialNumberState, bookDate, cycleTime, workOrderUploadData, workOrderResultKeys, serialNumberUploadKeys, serialNumberUploadValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                workOrderResultValues = result.workOrderResultValues;
                serialNumberResultValues = result.serialNumberResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. Both result arrays stay null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-ASSIGNSERIALNUMBER2ORDERCLUSTER */
		
		/// <summary>
        /// Assign a serialnumber to an order cluster and return the cluster number of the order cluster.
        /// 
        /// If order for given sales order, part number and size and quantity is not yet part of a order cluster
        /// a new order cluster is created, the order added to the new cluster and the uploaded serialnumber is added to the order.
        /// If the order is already part of a cluster it will reuse this cluster.
        /// At the end the cluster number of the cluster is returned.
        /// The order setting for hot release is passed back and will have one of the values ACTIVATED_BY_CODER (code on the serialnumber real panel),
        /// ACTIVATED_AFTER_SWR1 (all orders of the cluster need to have reached approval S1),
        /// ACTIVATED_BY_LICENSE (the order has been added to the tool license
        /// and is now hot on the temporary orderserialnumber to which all panels of the cluster will be assigned , ACTIVATION_ERROR (the orders stop due to an error).
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="orderClusterSerialnumberHeader">See trAssignSerialnumberToOrderCluster_orderClusterSerialnumberHeader for details</param>
        /// <param name="orderClusterSerialnumberAssignKeys">See trAssignSerialnumberToOrderCluster_orderClusterSerialnumberAssignKeys for details</param>
        /// <param name="orderClusterSerialnumberAssignValues">See trAssignSerialnumberToOrderCluster_orderClusterSerialnumberAssignValues for details</param>
        /// <param name="orderClusterSerialnumberAssignResultValues">See trAssignSerialnumberToOrderCluster_orderClusterSerialnumberAssignResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trAssignSerialnumberToOrderCluster(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] orderClusterSerialnumberHeader, System.String[] orderClusterSerialnumberAssignKeys, System.String[] orderClusterSerialnumberAssignValues, out System.String[] orderClusterSerialnumberAssignResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trAssignSerialnumberToOrderCluster";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            orderClusterSerialnumberAssignResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The header is a KeyValue array, while the assignment data is a pair of parallel
                // key and value arrays.
                Result_trAssignSerialnumberToOrderCluster result = service.trAssignSerialnumberToOrderCluster(sessionContext, stationNumber, orderClusterSerialnumberHeader, orderClusterSerialnumberAssignKeys, orderClusterSerialnumberAssignValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                orderClusterSerialnumberAssignResultValues = result.orderClusterSerialnumberAssignResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-ACTIVATEORDERCLUSTER */
		
		/// <summary>
        /// Activate a order cluster.
        /// 
        /// Activation can pe done by code, by approval or set error.
        /// If by code also a tool license verification is done before it activates the orders and assignes them to the temporary orderserialnumber.
        /// If by approval it can be called before or after the soldering approval.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="orderClusterActivateData">See trActivateOrderCluster_orderClusterActivateData for details</param>
        /// <returns>Returncode for method calling result</returns>
        public int trActivateOrderCluster(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] orderClusterActivateData)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trActivateOrderCluster";
        	logBegin(callingMethod);
            // This is the only result this method reports, because there is no out array.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The result object is read only for its return code.
                Result_trActivateOrderCluster result = service.trActivateOrderCluster(sessionContext, stationNumber, orderClusterActivateData);
                    
                returnCode = result.return_value;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The caller sees the preset failure code.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-MULTISTATIONSETTINGS */
		
		/// <summary>
        /// Returns settings for which the GPC is configured.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number incl. mode, e.g. -part01_I or -ONLINE_I or -FA_SITE_GT11_PART03_A</param>
        /// <param name="stationMultiSettingsResultKeys">See trGetMultiStationSettings_stationMultiSettingsResultKeys for details</param>
        /// <param name="stationMultiSettingsResultValues">See trGetMultiStationSettings_stationMultiSettingsResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trGetMultiStationSettings(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String[] stationMultiSettingsResultKeys, out System.String[] stationMultiSettingsResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trGetMultiStationSettings";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            stationMultiSettingsResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // stationNumber is passed as given, including any mode suffix. No part of it is
                // split off on the client side.
                Result_trGetMultiStationSettings result = service.trGetMultiStationSettings(sessionContext, stationNumber, stationMultiSettingsResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                stationMultiSettingsResultValues = result.stationMultiSettingsResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-ACTIVATEWORKSTEP */
		
		/// <summary>
        /// Activate a workstep like SFC during PCB production.
        /// 
        /// Activation can pe done by code or by approval.
        /// If by code the additional master serialnumber can be the cover of the board or a panel serialnumber. If activated by code the process step need to be the hot process step and can not be another one.
        /// If by approval it can be called from section responsible like SFC.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="activateWorkstepKeys">See trActivateWorkstep_activateWorkstepKeys for details</param>
        /// <returns>Returncode for method calling result</returns>
        public int trActivateWorkstep(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] activateWorkstepKeys)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trActivateWorkstep";
        	logBegin(callingMethod);
            // This is the only result this method reports, because there is no out array.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The result object is read only for its return code.
                Result_trActivateWorkstep result = service.trActivateWorkstep(sessionContext, stationNumber, activateWorkstepKeys);
                    
                returnCode = result.return_value;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The caller sees the preset failure code.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* IT-SERIALNUMBERPASSING */
		
		/// <summary>
        /// Set parent or master hot, finish SRB and if configured download confirmed serialnumber data.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="serialNumberPassingKeys">See trSerialNumberPassing_serialNumberPassingKeys for details</param>
        /// <param name="serialNumberPassingValues">See trSerialNumberPassing_serialNumberPassingValues for details</param>
        /// <param name="serialNumberPassingResultKeys">See trSerialNumberPassing_serialNumberPassingResultKeys for details</param>
        /// <param name="serialNumberPassingResultValues">See trSerialNumberPassing_serialNumberPassingResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trSerialNumberPassing(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.String[] serialNumberPassingKeys, System.String[] serialNumberPassingValues, System.String[] serialNumberPassingResultKeys, out System.String[] serialNumberPassingResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trSerialNumberPassing";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            serialNumberPassingResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The passing key and value arrays are parallel. The result keys are a separate
                // array that chooses what comes back.
                Result_trSerialNumberPassing result = service.trSerialNumberPassing(sessionContext, stationNumber, serialNumberPassingKeys, serialNumberPassingValues, serialNumberPassingResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                serialNumberPassingResultValues = result.serialNumberPassingResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
        
        /* TRCHECKUSERSKILLS */
		
		/// <summary>
        /// Checks if user has right station action assigned for given station number.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="checkUserSkillsFilter">See CheckUserSkillsFilter for details</param>
        /// <param name="checkUserSkillsResultKeys">See trCheckUserSkills_checkUserSkillsResultKeys for details</param>
        /// <param name="checkUserSkillsResultValues">See trCheckUserSkills_checkUserSkillsResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int trCheckUserSkills(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] checkUserSkillsFilter, System.String[] checkUserSkillsResultKeys, out System.String[] checkUserSkillsResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "trCheckUserSkills";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            checkUserSkillsResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // Unlike trCheckUserSkill, this call takes no user or layer argument. Everything
                // it filters on comes from the KeyValue filter.
                Result_trCheckUserSkills result = service.trCheckUserSkills(sessionContext, stationNumber, checkUserSkillsFilter, checkUserSkillsResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                checkUserSkillsResultValues = result.checkUserSkillsResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }

		/// <summary>
        /// Starts drying of an object in MSL Management. This method can be used by machines that do not have
        /// their own MSC imsapi module.
        /// 
        /// Any medium that requires drying, e.g.&nbsp;boards or tools, is called an object in MSL Management
        /// terms. If a new object found in the scan, a new clock will be added in MSL Management. The dry time
        /// starts when the object is moved away from the drying clock, i.e. the user scans the object. The dry
        /// clock shall be created for consumables in any case. A typical scenario is soldering paste sent to the
        /// drying oven. In any MSL management transactions, the workers do not have to receive any warning that
        /// the stencil has expired. No ExpireAttemptTransaction is necessary. The information will pop up in
        /// MES- based reporting.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="mslBeginDryEventParams">Object to be process</param>
        /// <param name="mslObjectKeys">See BeginDryObject_mslObjectKeys for details</param>
        /// <param name="mslObjectValues">See BeginDryObject_mslObjectValues for details</param>
        /// <param name="mslResultValues">See mslBeginDryObject_mslResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int mslBeginDryObject(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] mslBeginDryEventParams, System.String[] mslObjectKeys, System.String[] mslObjectValues, out System.String[] mslResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "mslBeginDryObject";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            mslResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The event parameters are a KeyValue array, and the object data is a pair of
                // parallel key and value arrays.
                Result_mslBeginDryObject result = service.mslBeginDryObject(sessionContext, stationNumber, mslBeginDryEventParams, mslObjectKeys, mslObjectValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mslResultValues = result.mslResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Ends drying of an object in MSL Management. This method can be used by machines that do not have
        /// their own MSC imsapi module.
        /// 
        /// Any medium that requires drying, e.g.&nbsp;boards or tools, is called an object in MSL Management
        /// terms. If a new object found in the scan, a new clock will be added in MSL Management.
        /// A typical scenario is soldering paste sent to the drying oven. In any MSL management transactions,
        /// the workers do not have to receive any warning that the stencil has expired. No
        /// ExpireAttemptTransaction is necessary. The information will pop up in MES- based reporting.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="mslEventParams">Holds event paramaters</param>
        /// <param name="mslObjectKeys">See EndDryObject_mslObjectKeys for details</param>
        /// <param name="mslObjectValues">See EndDryObject_mslObjectValues for details</param>
        /// <param name="mslResultValues">See mslEndDryObject_mslResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int mslEndDryObject(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] mslEventParams, System.String[] mslObjectKeys, System.String[] mslObjectValues, out System.String[] mslResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "mslEndDryObject";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            mslResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // This has the same argument layout as mslBeginDryObject, but calls the
                // end-of-drying operation.
                Result_mslEndDryObject result = service.mslEndDryObject(sessionContext, stationNumber, mslEventParams, mslObjectKeys, mslObjectValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mslResultValues = result.mslResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Starts expiration of an object in MSL Management. This method can be used by machines that do not
        /// have their own MSC imsapi module.
        /// 
        /// Any medium that requires drying, e.g.&nbsp;boards or tools, is called an object in MSL Management
        /// terms. If a new object found in the scan, a new clock will be added in MSL Management. The expire
        /// time after dry time, for example out life time, starts when the object is moved away from the expire
        /// clock, i.e. the user scans the object. The expire clock is needed if the object can be dry but it
        /// cannot be used because it is after dry time. A typical scenario is two boards that are coated with
        /// conformal coating. The conformal coating of the first one can be dry but the second one has to go to
        /// a drying station and will go back to the line again.
        /// In any MSL management transactions, the workers do not have to receive any warning that the medium
        /// has expired or is not dry. No ExpireAttemptTransaction is necessary. The information will pop up in
        /// MES- based reporting.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="mslEventParams">Holds event paramaters</param>
        /// <param name="mslObjectKeys">See StartObjectExpiration_mslObjectKeys for details</param>
        /// <param name="mslObjectValues">See StartObjectExpiration_mslObjectValues for details</param>
        /// <param name="mslResultValues">See mslStartObjectExpiration_mslResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int mslStartObjectExpiration(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] mslEventParams, System.String[] mslObjectKeys, System.String[] mslObjectValues, out System.String[] mslResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "mslStartObjectExpiration";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            mslResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // This has the same argument layout as the drying calls, but starts the expire
                // clock.
                Result_mslStartObjectExpiration result = service.mslStartObjectExpiration(sessionContext, stationNumber, mslEventParams, mslObjectKeys, mslObjectValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mslResultValues = result.mslResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Stops expiration of an object in MSL Management. This method can be used by machines that do not have
        /// their own MSC imsapi module.
        /// 
        /// Any medium that requires drying, e.g.&nbsp;boards or tools, is called an object in MSL Management
        /// terms. If a new object found in the scan, a new clock will be added in MSL Management.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="mslEventParams">Holds event paramaters</param>
        /// <param name="mslObjectKeys">See StopObjectExpiration_mslObjectKeys for details</param>
        /// <param name="mslObjectValues">See StopObjectExpiration_mslObjectValues for details</param>
        /// <param name="mslResultValues">See mslStopObjectExpiration_mslResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int mslStopObjectExpiration(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] mslEventParams, System.String[] mslObjectKeys, System.String[] mslObjectValues, out System.String[] mslResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "mslStopObjectExpiration";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            mslResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // This has the same argument layout as mslStartObjectExpiration, but stops the
                // expire clock.
                Result_mslStopObjectExpiration result = service.mslStopObjectExpiration(sessionContext, stationNumber, mslEventParams, mslObjectKeys, mslObjectValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mslResultValues = result.mslResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /// <summary>
        /// Retrieve information about the object. This method can be used by machines that do not have their
        /// own MSC imsapi module.
        /// 
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="objectType">Object type</param>
        /// <param name="mslInfoFilters">Information of the object that is processed</param>
        /// <param name="mslInfoResultKeys">See GetObjectInfo_mslInfoResultKeys for details</param>
        /// <param name="mslInfoResultValues">See mslGetObjectInfo_mslInfoResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int mslGetObjectInfo(IMSApiSessionContextStruct sessionContext, System.String stationNumber, System.Int32 objectType, KeyValue[] mslInfoFilters, System.String[] mslInfoResultKeys, out System.String[] mslInfoResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "mslGetObjectInfo";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            mslInfoResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // objectType is passed through as an integer and is not checked on the client
                // side.
                Result_mslGetObjectInfo result = service.mslGetObjectInfo(sessionContext, stationNumber, objectType, mslInfoFilters, mslInfoResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mslInfoResultValues = result.mslInfoResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
		
		/// <summary>
        /// Retrieve time difference between current date time and serialnumber save in MET.
        /// 
        /// Can be used during dry out process to calculate exact time.
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="mslInfoFilters">Serialnumber of drying item</param>
        /// <param name="mslWorstCaseMinDryTimeResultKeys">See trMslGetMinDryTimeForSerialnumber_mslWorstCaseMinDryTimeResultKeys for details</param>
        /// <param name="mslWorstCaseMinDryTimeResultValues">See trMslGetMinDryTimeForSerialnumber_mslWorstCaseMinDryTimeResultValues out ref object</param>
        /// <param name="mslMinDryTimeResultKeys">See trMslGetMinDryTimeForSerialnumber_mslMinDryTimeResultKeys for details</param>
        /// <param name="mslMinDryTimeResultValues">See trMslGetMinDryTimeForSerialnumber_mslMinDryTimeResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int mslGetMinDryTimeForSerialnumber(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] mslInfoFilters, System.String[] mslWorstCaseMinDryTimeResultKeys, out System.String[] mslWorstCaseMinDryTimeResultValues, System.String[] mslMinDryTimeResultKeys, out System.String[] mslMinDryTimeResultValues)
        {
         	// This name is used in the begin, end and error log entries.
         	System.String callingMethod = "mslGetMinDryTimeForSerialnumber";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // Both result arrays are cleared before the call, so neither holds stale data when the
            // call fails or is skipped.
            mslWorstCaseMinDryTimeResultValues = null;
            mslMinDryTimeResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The worst-case keys come before the per-item keys. The two result arrays below
                // are filled in the same pairing.
                Result_mslGetMinDryTimeForSerialnumber result = service.mslGetMinDryTimeForSerialnumber(sessionContext, stationNumber, mslInfoFilters, mslWorstCaseMinDryTimeResultKeys, mslMinDryTimeResultKeys);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                mslWorstCaseMinDryTimeResultValues = result.mslWorstCaseMinDryTimeResultValues;
                mslMinDryTimeResultValues = result.mslMinDryTimeResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. Both result arrays stay null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
        /* TRPMUPLOADQUANTITYANDFAILUREDATA */
		
		/// <summary>
        /// Uploads failure data for the given serial number without changing its positive alarm counter or
        /// its fail and start time.
        /// 
        /// </summary>
        /// <param name="sessionContext">IMS API session context object</param>
        /// <param name="stationNumber">Station number</param>
        /// <param name="bookingFailureData">Failure and failure slip data or failure slip data if batched</param>
        /// <param name="failureDataUploadKeys">See trPmUploadQuantityAndFailureData_failureDataUploadKeys for details</param>
        /// <param name="failureDataUploadValues">See trPmUploadQuantityAndFailureData_failureDataUploadValues for details</param>
        /// <param name="failureDataUploadResultValues">See trPmUploadQuantityAndFailureData_failureDataUploadResultValues out ref object</param>
        /// <returns>Returncode for method calling result</returns>
        public int pmUploadQuantityAndFailureData(IMSApiSessionContextStruct sessionContext, System.String stationNumber, KeyValue[] bookingFailureData, System.String[] failureDataUploadKeys, System.String[] failureDataUploadValues, out System.String[] failureDataUploadResultValues)
        {
         	// This name is used in the begin, end and error log entries. It has no "tr" prefix,
         	// unlike the section marker above it.
         	System.String callingMethod = "pmUploadQuantityAndFailureData";
        	logBegin(callingMethod);
            // This value is returned if the service call throws.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            
            // The out array is cleared first, so the early return and exception paths compile and
            // leave the caller with null.
            failureDataUploadResultValues = null;
            try
            {
                if (!initialized)
                {
                    // The method returns without calling logEnd.
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                
                // The booking data is a KeyValue array, while the failure upload data is a pair of
                // parallel key and value arrays.
                Result_pmUploadQuantityAndFailureData result = service.pmUploadQuantityAndFailureData(sessionContext, stationNumber, bookingFailureData, failureDataUploadKeys, failureDataUploadValues);
                    
                // The server's code replaces the preset failure code only after the call
                // completes.
                returnCode = result.return_value;
                failureDataUploadResultValues = result.failureDataUploadResultValues;
                
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed. The result array stays null.
                LogHandler.log(LogLevel.ERROR, callingMethod + " failed", ex);
            }
            logEnd(callingMethod);
            return returnCode;
        }
    
    }
}
