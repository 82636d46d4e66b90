/*
 * Forwards each tr-prefixed call of IMSApiDotNet to the method of the same name on the service
 * object, and turns the answer into an int return code plus out parameters. Every method follows
 * the same steps. It names itself for logging, presets the return code to
 * RES_ERR_IMSAPI_METHOD_FAILED and gives every out parameter a default. While the shared
 * initialized flag is false it returns RES_ERR_IMSAPI_NOT_INITIALIZED. Otherwise it calls the
 * service and copies return_value and the matching result fields across. Any exception from the
 * call or the copying is logged at error level and swallowed, so callers must check the return
 * code before trusting any out value.
 */
using com.daltenor.mes.imsapi.client.dotnet;
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util.logging;
using System;

namespace com.daltenor.mes.imsapi.client.dotnet
{
    public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
    {
        /// <summary>
        /// Books one state for a serial number reference. The upload key and value arrays go to the
        /// service as given; nothing here checks that either is non-null or that their lengths
        /// match. Here bookDate comes before cycleTime, the reverse of
        /// trUploadFailureAndResultData, so an argument list cannot be copied between the two
        /// unchanged.
        /// </summary>
        public int trUploadState(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberRef, string serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, string[] serialNumberUploadKeys, string[] serialNumberUploadValues, out string[] serialNumberResultValues)

        {
            // Kept in a local so that the begin, end and error log entries all carry the same
            // method name.
            string METHOD_NAME = "trUploadState";
            logBegin(METHOD_NAME);
            // Preset to the generic failure code, so any exit through the catch block reports
            // failure rather than zero or some other value that could pass for success.
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            // C# requires every out parameter to be assigned before any return, including the
            // not-initialized return inside the try. So the default is set first.
            serialNumberResultValues = null;

            try
            {
                // Leaves without contacting the service. The out array stays null and the caller
                // gets RES_ERR_IMSAPI_NOT_INITIALIZED, a different code from the generic failure,
                // so callers can tell the two cases apart.
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trUploadState result = service.trUploadState(sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, bookDate, cycleTime, serialNumberUploadKeys, serialNumberUploadValues);

                // If the service hands back a null result, this read throws and the catch runs.
                // The method then returns RES_ERR_IMSAPI_METHOD_FAILED with
                // serialNumberResultValues still null.
                returnCode = result.return_value;
                // The array reference from the result goes straight to the caller, whatever the
                // service put there, null included.
                serialNumberResultValues = result.serialNumberResultValues;

            }
            catch (Exception e)
            {
                // Logged with the method name and not rethrown, so the caller learns of the
                // failure only through the preset return code.
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            // Reached after both a normal call and a caught exception, so the end entry pairs with
            // the begin entry in both cases.
            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Asks the service for numberOfRecords serial numbers for a work order and part number.
        /// The count is forwarded unchanged, so zero or a negative value is left for the service to
        /// judge.
        /// </summary>
        public int trGetNextSerialNumber(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string partNumber, int numberOfRecords, out SerialNumberData[] serialNumberArray)

        {
            string METHOD_NAME = "trGetNextSerialNumber";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null until the service answers. On failure the caller gets null rather than an empty
            // array, so code that loops over the result must check for null first.
            serialNumberArray = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetNextSerialNumber result = service.trGetNextSerialNumber(sessionContext, stationNumber, workOrderNumber, partNumber, numberOfRecords);

                returnCode = result.return_value;
                // Nothing here compares the length of the returned array with numberOfRecords. For
                // example, a request for 5 could hand back whatever count the service chose.
                serialNumberArray = result.serialNumberArray;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Uploads measurement, failure and failure-slip data as three pairs of parallel key and
        /// value arrays in one call. The signature places each out array right after its input
        /// pair. The service, however, takes only the six input arrays and returns all three result
        /// arrays in one result object.
        /// </summary>
        public int trUploadFailureAndResultData(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             int processLayer, 
             string serialNumberRef, 
             string serialNumberRefPos, 
             int serialNumberState, 
             int duplicateSerialNumber, 
             float cycleTime, 
             long bookDate, 
             string[] measureKeys, 
             string[] measureValues, 
             out string[] measureResultValues, 
             string[] failureKeys, 
             string[] failureValues, 
             out string[] failureResultValues, 
             string[] failureSlipKeys, 
             string[] failureSlipValues, 
             out string[] failureSlipResultValues)

        {
            string METHOD_NAME = "trUploadFailureAndResultData";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            // All three outputs start as null, so the early return and the catch path both leave
            // them defined.
            measureResultValues = null;
            failureResultValues = null;
            failureSlipResultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trUploadFailureAndResultData result = service.trUploadFailureAndResultData(sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, cycleTime, bookDate, measureKeys, measureValues, failureKeys, failureValues, failureSlipKeys, failureSlipValues);

                // A null result fails at this first read, before any of the three arrays is
                // copied. That leaves all of them null and the return code at the generic failure.
                returnCode = result.return_value;
                measureResultValues = result.measureResultValues;
                failureResultValues = result.failureResultValues;
                failureSlipResultValues = result.failureSlipResultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Fetches the history of one serial number as four result arrays, each shaped by its own
        /// key array, plus a set of single header values. Only the key arrays and the selection
        /// arguments go to the service. Every out parameter is filled from the one result object.
        /// </summary>
        public int trGetSerialNumberHistoryData(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             string serialNumber, 
             string serialNumberPos, 
             int processLayer, 
             int desolvingSerialNumber, 
             int desolvingLevel, 
             string[] bookingResultKeys, 
             out string[] bookingResultValues, 
             string[] failureDataResultKeys, 
             out string[] failureDataResultValues, 
             string[] failureSlipDataResultKeys, 
             out string[] failureSlipDataResultValues, 
             string[] measureDataResultKeys, 
             out string[] measureDataResultValues, 
             out string workOrderNumber, 
             out string partNumber, 
             out string customerPartNumber, 
             out string partDesc, 
             out string quantity, 
             out long lastReportDate, 
             out string lotNumber, 
             out int isLocked)

        {
            string METHOD_NAME = "trGetSerialNumberHistoryData";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            // Arrays default to null, but the text outputs default to empty strings and the
            // numbers to 0. A failed call therefore shows partNumber as empty and lastReportDate
            // as 0 rather than null. Only the return code separates a real empty value from a
            // failure.
            bookingResultValues = null;
            failureDataResultValues = null;
            failureSlipDataResultValues = null;
            measureDataResultValues = null;
            workOrderNumber = "";
            partNumber = "";
            customerPartNumber = "";
            partDesc = "";
            quantity = "";
            lastReportDate = 0;
            lotNumber = "";
            isLocked = 0;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetSerialNumberHistoryData result = service.trGetSerialNumberHistoryData(sessionContext, stationNumber, serialNumber, serialNumberPos, processLayer, desolvingSerialNumber, desolvingLevel, bookingResultKeys, failureDataResultKeys, failureSlipDataResultKeys, measureDataResultKeys);

                // If result is null, reading return_value throws before any field is copied. All
                // twelve outputs then stay at their defaults.
                returnCode = result.return_value;
                bookingResultValues = result.bookingResultValues;
                failureDataResultValues = result.failureDataResultValues;
                failureSlipDataResultValues = result.failureSlipDataResultValues;
                measureDataResultValues = result.measureDataResultValues;
                workOrderNumber = result.workOrderNumber;
                partNumber = result.partNumber;
                customerPartNumber = result.customerPartNumber;
                partDesc = result.partDesc;
                // quantity is a string in the result and is passed on as text, without parsing it
                // into a number.
                quantity = result.quantity;
                lastReportDate = result.lastReportDate;
                lotNumber = result.lotNumber;
                // isLocked stays an int as delivered; it is not turned into a bool here.
                isLocked = result.isLocked;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Reports pass, fail and scrap quantities for a work order as doubles, forwarded
        /// unchanged. For example, passQty 10, failQty 2 and scrapQty 1 reach the service as 10.0,
        /// 2.0 and 1.0, with no summing or range check here. There are no out parameters, so only
        /// the return code shows whether the upload took place.
        /// </summary>
        public int trUploadPmQuantity(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, double passQty, double failQty, double scrapQty)

        {
            string METHOD_NAME = "trUploadPmQuantity";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trUploadPmQuantity result = service.trUploadPmQuantity(sessionContext, stationNumber, processLayer, workOrderNumber, passQty, failQty, scrapQty);

                // return_value is the only field read from the result.
                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Both filter arguments are KeyValue arrays rather than parallel string arrays.
        /// functionMode is an int forwarded as given, so what each mode selects is decided by the
        /// service and not by this wrapper.
        /// </summary>
        public int trGetProductQuantity(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int functionMode, KeyValue[] workorderFilters, KeyValue[] filterDataArray, string[] productQuantityResultKeys, out string[] productQuantityResultValues)

        {
            string METHOD_NAME = "trGetProductQuantity";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            productQuantityResultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetProductQuantity result = service.trGetProductQuantity(sessionContext, stationNumber, processLayer, functionMode, workorderFilters, filterDataArray, productQuantityResultKeys);

                returnCode = result.return_value;
                // The values array comes back exactly as the service returns it. Nothing here
                // checks it against the length of productQuantityResultKeys.
                productQuantityResultValues = result.productQuantityResultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Takes the same serial-number booking arguments as trUploadState, plus recipeVersionId
        /// after processLayer and recipeVersionMode after cycleTime. The service call keeps exactly
        /// that order, so a new argument must be inserted at the same place in both.
        /// </summary>
        public int trUploadResultDataAndRecipe(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             int processLayer, 
             int recipeVersionId, 
             string serialNumberRef, 
             string serialNumberRefPos, 
             int serialNumberState, 
             int duplicateSerialNumber, 
             long bookDate, 
             float cycleTime, 
             int recipeVersionMode, 
             string[] resultUploadKeys, 
             string[] resultUploadValues, 
             out string[] resultValues)

        {
            string METHOD_NAME = "trUploadResultDataAndRecipe";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null on every failure path, so callers must check for null before reading any result
            // value.
            resultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trUploadResultDataAndRecipe result = service.trUploadResultDataAndRecipe(sessionContext, stationNumber, processLayer, recipeVersionId, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, bookDate, cycleTime, recipeVersionMode, resultUploadKeys, resultUploadValues);

                returnCode = result.return_value;
                resultValues = result.resultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Books a station-level result by part number, BOM identifiers and work order rather than
        /// by serial number reference. bomVersion is an int here, while
        /// trAssignSerialNumberForProductOrWorkOrder takes it as a string, so one variable cannot
        /// feed both without conversion.
        /// </summary>
        public int trUploadStationResult(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             string partNumber, 
             int bomVersion, 
             string bomIndex, 
             string bomVersionErp, 
             string workOrderNumber, 
             long bookDate, 
             int serialUnitTrace, 
             string[] stationResultUploadKeys, 
             string[] stationResultUploadValues, 
             out string[] stationResultValues)

        {
            string METHOD_NAME = "trUploadStationResult";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            // Stays null if the service is not reached or throws.
            stationResultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trUploadStationResult result = service.trUploadStationResult(sessionContext, stationNumber, partNumber, bomVersion, bomIndex, bomVersionErp, workOrderNumber, bookDate, serialUnitTrace, stationResultUploadKeys, stationResultUploadValues);

                returnCode = result.return_value;
                stationResultValues = result.stationResultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Here serialNumberArray is an input. In trGetNextSerialNumber the same type is the
        /// output. No out parameter exists, so the caller gets only the return code. doUploadState,
        /// serialNumberState and multiplePanel are ints forwarded as given.
        /// </summary>
        public int trAssignSerialNumberMergeAndUploadState(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberRef, string serialNumberRefPos, SerialNumberData[] serialNumberArray, string serialNumberSlave, int doUploadState, int serialNumberState, int multiplePanel)

        {
            string METHOD_NAME = "trAssignSerialNumberMergeAndUploadState";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trAssignSerialNumberMergeAndUploadState result = service.trAssignSerialNumberMergeAndUploadState(sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberArray, serialNumberSlave, doUploadState, serialNumberState, multiplePanel);

                // The result may carry more fields, but only return_value is read here.
                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Takes both workOrderNumber and partNumber, a string bomVersion and activateWorkOrder as
        /// an int. All are forwarded in the same order as the signature, with serialNumberArray as
        /// input only.
        /// </summary>
        public int trAssignSerialNumberForProductOrWorkOrder(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string partNumber, string bomVersion, string serialNumberRef, string serialNumberRefPos, int processLayer, SerialNumberData[] serialNumberArray, int activateWorkOrder)

        {
            string METHOD_NAME = "trAssignSerialNumberForProductOrWorkOrder";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trAssignSerialNumberForProductOrWorkOrder result = service.trAssignSerialNumberForProductOrWorkOrder(sessionContext, stationNumber, workOrderNumber, partNumber, bomVersion, serialNumberRef, serialNumberRefPos, processLayer, serialNumberArray, activateWorkOrder);

                // Only the status code comes back. Whether any serial number was assigned must be
                // read from it.
                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// flag is an int forwarded unchanged; this wrapper gives no meaning to any of its values.
        /// </summary>
        public int trActivateWorkOrder(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, string serialNumberPos, int processLayer, int flag)

        {
            string METHOD_NAME = "trActivateWorkOrder";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trActivateWorkOrder result = service.trActivateWorkOrder(sessionContext, stationNumber, workOrderNumber, serialNumber, serialNumberPos, processLayer, flag);

                // The only output is this code. A caller that needs the active work order
                // afterwards must ask for it with another call, such as trGetWorkOrderForStation.
                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Sends one serial number and an int model to the service and returns resultPaa and
        /// infoText from the result. resultPaa defaults to 0, so after a failure a zero is
        /// indistinguishable from a real 0 unless the return code is checked.
        /// </summary>
        public int trTestPaa(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, int processLayer, int model, out int resultPaa, out string infoText)

        {
            string METHOD_NAME = "trTestPaa";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            resultPaa = 0;
            infoText = "";

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trTestPaa result = service.trTestPaa(sessionContext, stationNumber, serialNumber, processLayer, model);

                returnCode = result.return_value;
                resultPaa = result.resultPaa;
                // infoText is copied as the service sent it and may be null even though its
                // default here is an empty string.
                infoText = result.infoText;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Same call shape as trTestPaa, but two int results, resultCp and resultCpk, come back
        /// alongside infoText. All three have the same defaults as in trTestPaa.
        /// </summary>
        public int trTestSpa(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, int processLayer, int model, out int resultCp, out int resultCpk, out string infoText)

        {
            string METHOD_NAME = "trTestSpa";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            resultCp = 0;
            resultCpk = 0;
            infoText = "";

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trTestSpa result = service.trTestSpa(sessionContext, stationNumber, serialNumber, processLayer, model);

                returnCode = result.return_value;
                resultCp = result.resultCp;
                resultCpk = result.resultCpk;
                // All three outputs come from one result object, so on success they always belong
                // to the same service answer.
                infoText = result.infoText;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Filters by a KeyValue array and names the wanted columns in workorderResultKeys. The
        /// values come back as one string array in workorderResultValues.
        /// </summary>
        public int trGetWorkOrderForStation(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workorderFilter, string[] workorderResultKeys, out string[] workorderResultValues)

        {
            string METHOD_NAME = "trGetWorkOrderForStation";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            workorderResultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetWorkOrderForStation result = service.trGetWorkOrderForStation(sessionContext, stationNumber, workorderFilter, workorderResultKeys);

                returnCode = result.return_value;
                // Null when the wrapper is not initialized or the call throws, so a null here with
                // a failure code means no answer, not an empty list.
                workorderResultValues = result.workorderResultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// serialNumberPos is an int here. Every other method in this class that takes a serial
        /// number position takes it as a string, so the same variable cannot be passed to both.
        /// allProductEntries and onlyLastEntry are ints forwarded as given.
        /// </summary>
        public int trGetResultDataForSerialNumber(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             int processLayer, 
             string serialNumber, 
             int serialNumberPos, 
             string type, 
             string name, 
             int allProductEntries, 
             int onlyLastEntry, 
             KeyValue[] resultDataFilters, 
             string[] resultDataKeys, 
             out string[] resultDataValues)

        {
            string METHOD_NAME = "trGetResultDataForSerialNumber";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            resultDataValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetResultDataForSerialNumber result = service.trGetResultDataForSerialNumber(sessionContext, stationNumber, processLayer, serialNumber, serialNumberPos, type, name, allProductEntries, onlyLastEntry, resultDataFilters, resultDataKeys);

                returnCode = result.return_value;
                // The returned values come straight from the result; nothing here applies
                // onlyLastEntry or the filters again.
                resultDataValues = result.resultDataValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// The seven int arguments from sequenceType to sortFlag sit side by side and share one
        /// type, so swapping two of them compiles without warning. The service call uses the same
        /// order as the signature, so it must be kept in step with it.
        /// </summary>
        public int trGetSerialNumberForWorkOrderAndWorkstep(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             int processLayer, 
             string workOrderNumber, 
             int sequenceType, 
             int workstepNumber, 
             int multiplePanel, 
             int state, 
             int maxRows, 
             int confirmFlag, 
             int sortFlag, 
             string[] serialNumberResultKeys, 
             out string[] serialNumberResultValues)

        {
            string METHOD_NAME = "trGetSerialNumberForWorkOrderAndWorkstep";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            serialNumberResultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetSerialNumberForWorkOrderAndWorkstep result = service.trGetSerialNumberForWorkOrderAndWorkstep(sessionContext, stationNumber, processLayer, workOrderNumber, sequenceType, workstepNumber, multiplePanel, state, maxRows, confirmFlag, sortFlag, serialNumberResultKeys);

                returnCode = result.return_value;
                // Nothing here caps the array at maxRows; whatever the service returns is handed
                // on.
                serialNumberResultValues = result.serialNumberResultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Names the pool and identifies the entry by serial number and position. Only the return
        /// code reports whether anything was removed.
        /// </summary>
        public int trRemoveSerialNumberFromSerialNumberPool(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string serialNumberPoolName)

        {
            string METHOD_NAME = "trRemoveSerialNumberFromSerialNumberPool";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trRemoveSerialNumberFromSerialNumberPool result = service.trRemoveSerialNumberFromSerialNumberPool(sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberPoolName);

                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Adds one serial number to a named pool and passes back its state, part number and work
        /// order. These default to 0 and empty strings. It calls a different service method from
        /// trAddSerialNumberToPool, which takes parallel key and value arrays instead of one serial
        /// number.
        /// </summary>
        public int trAddSerialNumberToSerialNumberPool(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string serialNumberPoolName, out int state, out string partNumber, out string workOrderNumber)

        {
            string METHOD_NAME = "trAddSerialNumberToSerialNumberPool";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            state = 0;
            partNumber = "";
            workOrderNumber = "";

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trAddSerialNumberToSerialNumberPool result = service.trAddSerialNumberToSerialNumberPool(sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberPoolName);

                returnCode = result.return_value;
                state = result.state;
                partNumber = result.partNumber;
                // The three outputs are taken from the same result as the return code, so on
                // success they describe the same booking.
                workOrderNumber = result.workOrderNumber;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// serialNumberPoolType is an int forwarded unchanged. The description, change order and
        /// info text are sent as given, empty or null included, with no checks here.
        /// </summary>
        public int trCreateSerialNumberPool(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string serialNumberPoolDesc, string changeOrderNumber, string infoTxt, int serialNumberPoolType)

        {
            string METHOD_NAME = "trCreateSerialNumberPool";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trCreateSerialNumberPool result = service.trCreateSerialNumberPool(sessionContext, stationNumber, serialNumberPoolName, serialNumberPoolDesc, changeOrderNumber, infoTxt, serialNumberPoolType);

                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Deletes a pool by name only; the return code is the single signal of success.
        /// </summary>
        public int trDeleteSerialNumberPool(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName)

        {
            string METHOD_NAME = "trDeleteSerialNumberPool";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trDeleteSerialNumberPool result = service.trDeleteSerialNumberPool(sessionContext, stationNumber, serialNumberPoolName);

                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Besides the keyed result array, returns ten single values about one pool. workOrderInfo
        /// is an int forwarded as given.
        /// </summary>
        public int trGetSerialNumberPoolInfo(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             string serialNumberPoolName, 
             int workOrderInfo, 
             string[] poolInfoResultKeys, 
             out string[] poolInfoResultValues, 
             out string changeOrder, 
             out string partNumber, 
             out string erpBomIndex, 
             out string infoTxtChangeOrder, 
             out string infoTxtSnrPool, 
             out int qtyAssignedSerialNumbers, 
             out int qtyIdentifiedSerialNumbers, 
             out int qtyCOAssignedSerialNumbers, 
             out int snrPoolState, 
             out string snrPoolDescription)

        {
            string METHOD_NAME = "trGetSerialNumberPoolInfo";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            poolInfoResultValues = null;
            changeOrder = "";
            partNumber = "";
            erpBomIndex = "";
            infoTxtChangeOrder = "";
            infoTxtSnrPool = "";
            // The three count outputs default to 0, so a failed call reads like a pool with no
            // assigned or identified serial numbers unless the return code is checked.
            qtyAssignedSerialNumbers = 0;
            qtyIdentifiedSerialNumbers = 0;
            qtyCOAssignedSerialNumbers = 0;
            snrPoolState = 0;
            snrPoolDescription = "";

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetSerialNumberPoolInfo result = service.trGetSerialNumberPoolInfo(sessionContext, stationNumber, serialNumberPoolName, workOrderInfo, poolInfoResultKeys);

                // A null result fails here, before any of the eleven outputs is overwritten.
                returnCode = result.return_value;
                poolInfoResultValues = result.poolInfoResultValues;
                changeOrder = result.changeOrder;
                partNumber = result.partNumber;
                erpBomIndex = result.erpBomIndex;
                infoTxtChangeOrder = result.infoTxtChangeOrder;
                infoTxtSnrPool = result.infoTxtSnrPool;
                qtyAssignedSerialNumbers = result.qtyAssignedSerialNumbers;
                qtyIdentifiedSerialNumbers = result.qtyIdentifiedSerialNumbers;
                qtyCOAssignedSerialNumbers = result.qtyCOAssignedSerialNumbers;
                snrPoolState = result.snrPoolState;
                snrPoolDescription = result.snrPoolDescription;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Lists serial numbers of a pool, with startPosition, maxRowCount and the two int state
        /// flags forwarded as given. The wrapper keeps no state between calls, so each call sends
        /// only the start position and row count it receives.
        /// </summary>
        public int trGetPoolSerialNumber(
             com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, 
             string stationNumber, 
             string serialNumberPoolName, 
             string serialNumber, 
             string serialNumberPos, 
             int startPosition, 
             int maxRowCount, 
             int processingStateFlag, 
             int snrStateFlag, 
             string[] poolSerialNumberResultKeys, 
             out string[] poolSerialNumberResultValues, 
             out bool hasMore, 
             out string outSerialNumberPoolName)

        {
            string METHOD_NAME = "trGetPoolSerialNumber";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            poolSerialNumberResultValues = null;
            // hasMore defaults to false, so a failed call also reports false here.
            hasMore = false;
            outSerialNumberPoolName = "";

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetPoolSerialNumber result = service.trGetPoolSerialNumber(sessionContext, stationNumber, serialNumberPoolName, serialNumber, serialNumberPos, startPosition, maxRowCount, processingStateFlag, snrStateFlag, poolSerialNumberResultKeys);

                returnCode = result.return_value;
                poolSerialNumberResultValues = result.poolSerialNumberResultValues;
                hasMore = result.hasMore;
                // outSerialNumberPoolName comes from the result, not from the serialNumberPoolName
                // argument, so the two are separate values.
                outSerialNumberPoolName = result.outSerialNumberPoolName;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Forwards the pool name, change order and an int snrPoolState together with the result
        /// keys. The values come back in serialNumberPoolResultValues.
        /// </summary>
        public int trGetPools(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string changeOrder, int snrPoolState, string[] serialNumberPoolResultKeys, out string[] serialNumberPoolResultValues)

        {
            string METHOD_NAME = "trGetPools";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            serialNumberPoolResultValues = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trGetPools result = service.trGetPools(sessionContext, stationNumber, serialNumberPoolName, changeOrder, snrPoolState, serialNumberPoolResultKeys);

                returnCode = result.return_value;
                // Left null on the not-initialized and exception paths.
                serialNumberPoolResultValues = result.serialNumberPoolResultValues;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Takes the same four identifying arguments as trRemoveSerialNumberFromSerialNumberPool,
        /// in the same order, and likewise returns only a status code.
        /// </summary>
        public int trIdentifyPoolSerialNumber(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string serialNumberPoolName)

        {
            string METHOD_NAME = "trIdentifyPoolSerialNumber";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trIdentifyPoolSerialNumber result = service.trIdentifyPoolSerialNumber(sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberPoolName);

                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// Sends parallel key and value arrays for one named pool and returns
        /// serialNumberPoolResults. Nothing here checks that the two input arrays have matching
        /// lengths.
        /// </summary>
        public int trAddSerialNumberToPool(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string[] serialNumberPoolKeys, string[] serialNumberPoolValues, out string[] serialNumberPoolResults)

        {
            string METHOD_NAME = "trAddSerialNumberToPool";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
            serialNumberPoolResults = null;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trAddSerialNumberToPool result = service.trAddSerialNumberToPool(sessionContext, stationNumber, serialNumberPoolName, serialNumberPoolKeys, serialNumberPoolValues);

                returnCode = result.return_value;
                // The results array is handed out as received from the service, null included.
                serialNumberPoolResults = result.serialNumberPoolResults;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }


        /// <summary>
        /// The changes travel as one KeyValue array rather than as parallel key and value arrays.
        /// No out parameter exists, so success shows only in the return code.
        /// </summary>
        public int trChangeSerialNumberPool(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, KeyValue[] serialNumberPoolData)

        {
            string METHOD_NAME = "trChangeSerialNumberPool";
            logBegin(METHOD_NAME);
            int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;

            try
            {
                if (!initialized) return RES_ERR_IMSAPI_NOT_INITIALIZED;

                // call web-service method
                Result_trChangeSerialNumberPool result = service.trChangeSerialNumberPool(sessionContext, stationNumber, serialNumberPoolName, serialNumberPoolData);

                // Only return_value is read; the pool's new settings must be fetched with
                // trGetSerialNumberPoolInfo or trGetPools if needed.
                returnCode = result.return_value;

            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, METHOD_NAME + " failed", e);
            }

            logEnd(METHOD_NAME);
            return returnCode;
        }

    }
}
