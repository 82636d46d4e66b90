/*
 * Forwards each call in this part of IMSApiDotNet to the operation of the same name on the shared
 * service object. It then unpacks that operation's Result_ reply into an integer return code plus
 * out parameters. Every method has the same shape. It records its name with logBegin and presets
 * the result to RES_ERR_IMSAPI_METHOD_FAILED. It presets each out parameter to null, an empty
 * string or a default value, and returns RES_ERR_IMSAPI_NOT_INITIALIZED while the shared
 * initialized flag is false. Otherwise it copies return_value and every reply field it uses.
 * Exceptions are logged at ERROR level and swallowed, so callers only ever see a code. regLogin is
 * the one method here that yields an IMSApiSessionContextStruct, the type every other method takes
 * first.
 */
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util.logging;

namespace com.daltenor.mes.imsapi.client.dotnet
{
    public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
    {
        /// <summary>
        /// Updates one station condition identified by objectType and conditionId, sending the
        /// changes as KeyValue pairs, and hands back whatever result strings the service returns.
        /// </summary>
        public int mdcUpdateStationCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, long conditionId, KeyValue[] stationConditionUpdateKeys, out string[] stationConditionResultValues)
        {
            // The same string feeds logBegin, logEnd and the error text, so it must be kept in
            // step with the method name by hand.
            string methodName = "mdcUpdateStationCondition";
            logBegin(methodName);
            // The failure code is the default outcome. It is replaced only at the line that reads
            // return_value, so any exception before that leaves it in place. That includes a null
            // reply, because reading return_value from null throws NullReferenceException.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // C# requires an out parameter to be assigned before every return. Setting it here
            // covers the early not-initialized return and the exception path, both of which leave
            // the caller with null.
            stationConditionResultValues = null;
            try
            {
                // The guard sits inside try. When it fires, the method exits before logEnd at the
                // bottom runs, so this path logs a begin entry with no matching end entry.
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // All five arguments go to the service unchanged and in the same order. No null or
                // length checking happens on this side.
                Result_mdcUpdateStationCondition opResult = service.mdcUpdateStationCondition(sessionContext, stationNumber, objectType, conditionId, stationConditionUpdateKeys);
                // The code is copied first and the values second. The values are copied whatever
                // the code says, so a failure code from the service can arrive together with a
                // non-null result array.
                result = opResult.return_value;
                stationConditionResultValues = opResult.stationConditionResultValues;
            }
            catch (System.Exception ex)
            {
                // The exception is logged with the method name only, not the arguments, and is not
                // rethrown. The caller learns of it only through the preset failure code.
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            // Reached on both the normal path and the exception path, but not after the early
            // not-initialized return.
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Writes log data for a station under a subject. Unlike mdcUpdateStationCondition, the
        /// entries come as two parallel string arrays, stationLogKeys and stationLogValues, instead
        /// of KeyValue pairs.
        /// </summary>
        public int mdcCreateLogData(IMSApiSessionContextStruct sessionContext, string stationNumber, string subject, int forLine, string[] stationLogKeys, string[] stationLogValues, out string[] stationLogResultValues)
        {
            string methodName = "mdcCreateLogData";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is what the caller receives if the client is not initialized or the call
            // throws.
            stationLogResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The pairing between stationLogKeys and stationLogValues is left entirely to the
                // service. This wrapper does not compare their lengths, and forLine is passed
                // through as a plain int.
                Result_mdcCreateLogData opResult = service.mdcCreateLogData(sessionContext, stationNumber, subject, forLine, stationLogKeys, stationLogValues);
                result = opResult.return_value;
                // The reply's result array is handed out as received, with no copying or
                // reshaping.
                stationLogResultValues = opResult.stationLogResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Reads station log data. It takes a single stationNumber and also a stationNumbers array,
        /// plus subject and detection-point lists, a KeyValue filter and the caller's result keys.
        /// </summary>
        public int mdcGetLogData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationNumbers, string[] subjects, string[] detectionPoints, KeyValue[] stationLogFilter, string[] stationLogResultKeys, out string[] stationLogResultValues)
        {
            string methodName = "mdcGetLogData";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            stationLogResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // All seven arguments, including both station parameters, reach the service
                // exactly as given. Any choice between stationNumber and stationNumbers is
                // therefore made on the service side.
                Result_mdcGetLogData opResult = service.mdcGetLogData(sessionContext, stationNumber, stationNumbers, subjects, detectionPoints, stationLogFilter, stationLogResultKeys);
                result = opResult.return_value;
                // The reply comes back as one flat string array. This wrapper does not group it
                // per key.
                stationLogResultValues = opResult.stationLogResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Acknowledges station conditions, passing the acknowledging user, a long date value, a
        /// text, a selectionType and parallel key and value arrays.
        /// </summary>
        public int mdcAcknowledgeStationConditions(IMSApiSessionContextStruct sessionContext, string stationNumber, string userAcknowledge, long dateAcknowledge, string txtAcknowledge, int selectionType, string[] stationConditionAcknowledgeKeys, string[] stationConditionAcknowledgeValues, out string[] stationConditionResultValues)
        {
            string methodName = "mdcAcknowledgeStationConditions";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            stationConditionResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // dateAcknowledge and selectionType are forwarded as raw numbers. No conversion or
                // range check happens here.
                Result_mdcAcknowledgeStationConditions opResult = service.mdcAcknowledgeStationConditions(sessionContext, stationNumber, userAcknowledge, dateAcknowledge, txtAcknowledge, selectionType, stationConditionAcknowledgeKeys, stationConditionAcknowledgeValues);
                result = opResult.return_value;
                stationConditionResultValues = opResult.stationConditionResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Sends condition-code data as parallel key and value arrays and returns the service's
        /// result strings.
        /// </summary>
        public int mdcManageConditionCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] manageConditionCodeUploadKeys, string[] manageConditionCodeUploadValues, out string[] manageConditionCodeResultValues)
        {
            string methodName = "mdcManageConditionCode";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Preset so both the not-initialized exit and the exception path hand back null.
            manageConditionCodeResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The two upload arrays are forwarded untouched, so their matching order must
                // already be right when they arrive.
                Result_mdcManageConditionCode opResult = service.mdcManageConditionCode(sessionContext, stationNumber, manageConditionCodeUploadKeys, manageConditionCodeUploadValues);
                result = opResult.return_value;
                manageConditionCodeResultValues = opResult.manageConditionCodeResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Fetches key performance indicators for a station between fromDate and toDate. It takes
        /// six key arrays, each followed in the signature by its own out value array.
        /// </summary>
        public int mdcGetKeyPerformanceIndicators(IMSApiSessionContextStruct sessionContext, string stationNumber, long fromDate, long toDate, string[] performanceIndicatorResultKeys, out string[] performanceIndicatorResultValues, string[] mdeAmountResultKeys, out string[] mdeAmountResultValues, string[] mdePlannedCycleTimeResultKeys, out string[] mdePlannedCycleTimeResultValues, string[] mdeShiftTimeResultKeys, out string[] mdeShiftTimeResultValues, string[] mdeConditionTimeResultKeys, out string[] mdeConditionTimeResultValues, string[] mdePerformanceResultKeys, out string[] mdePerformanceResultValues)
        {
            string methodName = "mdcGetKeyPerformanceIndicators";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // All six outputs need a value before any return. Each one stays null unless the
            // service call completes and its reply field is copied below.
            performanceIndicatorResultValues = null;
            mdeAmountResultValues = null;
            mdePlannedCycleTimeResultValues = null;
            mdeShiftTimeResultValues = null;
            mdeConditionTimeResultValues = null;
            mdePerformanceResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The service receives only the six key arrays, in signature order: performance
                // indicator, amount, planned cycle time, shift time, condition time, performance.
                // The out arrays that sit between them in the signature are not sent.
                Result_mdcGetKeyPerformanceIndicators opResult = service.mdcGetKeyPerformanceIndicators(sessionContext, stationNumber, fromDate, toDate, performanceIndicatorResultKeys, mdeAmountResultKeys, mdePlannedCycleTimeResultKeys, mdeShiftTimeResultKeys, mdeConditionTimeResultKeys, mdePerformanceResultKeys);
                // If reading the reply throws at this point, none of the six outputs has been
                // overwritten yet, so all stay null.
                result = opResult.return_value;
                // Each output is filled from the reply field of the matching name, so the order of
                // these six copies has no effect on the result.
                performanceIndicatorResultValues = opResult.performanceIndicatorResultValues;
                mdeAmountResultValues = opResult.mdeAmountResultValues;
                mdePlannedCycleTimeResultValues = opResult.mdePlannedCycleTimeResultValues;
                mdeShiftTimeResultValues = opResult.mdeShiftTimeResultValues;
                mdeConditionTimeResultValues = opResult.mdeConditionTimeResultValues;
                mdePerformanceResultValues = opResult.mdePerformanceResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Creates a material bin from parallel upload key and value arrays and returns the
        /// service's result strings.
        /// </summary>
        public int mlCreateNewMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] materialBinUploadKeys, string[] materialBinUploadValues, out string[] materialBinResultValues)
        {
            string methodName = "mlCreateNewMaterialBin";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            materialBinResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The station number and both upload arrays are passed straight through.
                Result_mlCreateNewMaterialBin opResult = service.mlCreateNewMaterialBin(sessionContext, stationNumber, materialBinUploadKeys, materialBinUploadValues);
                result = opResult.return_value;
                materialBinResultValues = opResult.materialBinResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Sets a material bin's location from a bin location, its barcode, a long bookDate and a
        /// transactionType. There is no out parameter, so the return code is the only feedback.
        /// </summary>
        public int mlSetMaterialBinLocation(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, long bookDate, string binLocation, string binLocationBarcode, int transactionType)
        {
            string methodName = "mlSetMaterialBinLocation";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // All seven arguments pass unchanged to the service. bookDate and transactionType
                // are not converted or checked here.
                Result_mlSetMaterialBinLocation opResult = service.mlSetMaterialBinLocation(sessionContext, stationNumber, materialBinNumber, bookDate, binLocation, binLocationBarcode, transactionType);
                result = opResult.return_value;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Changes a material bin's data using KeyValue pairs rather than parallel arrays. It
        /// returns only a code.
        /// </summary>
        public int mlChangeMaterialBinData(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, KeyValue[] materialBinDataUploadValues)
        {
            string methodName = "mlChangeMaterialBinData";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The bin number and the KeyValue array go to the service as given.
                Result_mlChangeMaterialBinData opResult = service.mlChangeMaterialBinData(sessionContext, stationNumber, materialBinNumber, materialBinDataUploadValues);
                result = opResult.return_value;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Asks the service for the next material bin number for a part number.
        /// </summary>
        public int mlGetNextMaterialBinNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber, out string materialBinNumber)
        {
            string methodName = "mlGetNextMaterialBinNumber";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // This preset is an empty string, not null. A caller who hits the not-initialized or
            // exception path receives "", not a null reference.
            materialBinNumber = "";
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                Result_mlGetNextMaterialBinNumber opResult = service.mlGetNextMaterialBinNumber(sessionContext, stationNumber, partNumber);
                result = opResult.return_value;
                // Here the preset is replaced by whatever the reply holds, so after a completed
                // call the value can be whatever the service returned.
                materialBinNumber = opResult.materialBinNumber;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Reads material bin data selected by KeyValue filters, together with an AttributeInfo
        /// array and the caller's result keys.
        /// </summary>
        public int mlGetMaterialBinData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] materialBinFilters, AttributeInfo[] attributes, string[] materialBinResultKeys, out string[] materialBinResultValues)
        {
            string methodName = "mlGetMaterialBinData";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            materialBinResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The filters, attributes and result keys are forwarded together, with no local
                // filtering.
                Result_mlGetMaterialBinData opResult = service.mlGetMaterialBinData(sessionContext, stationNumber, materialBinFilters, attributes, materialBinResultKeys);
                result = opResult.return_value;
                materialBinResultValues = opResult.materialBinResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Looks up storage data by three separate identifiers, a storage cell number, a storage
        /// group number and a storage number, plus the result keys wanted.
        /// </summary>
        public int mlGetStorage(IMSApiSessionContextStruct sessionContext, string stationNumber, string storageCellNumber, string storageGroupNumber, string storageNumber, string[] storageResultKeys, out string[] storageResultValues)
        {
            string methodName = "mlGetStorage";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            storageResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The three identifiers go to the service in the order cell, group, storage. It is
                // the service that decides how empty or missing identifiers are treated.
                Result_mlGetStorage opResult = service.mlGetStorage(sessionContext, stationNumber, storageCellNumber, storageGroupNumber, storageNumber, storageResultKeys);
                result = opResult.return_value;
                storageResultValues = opResult.storageResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Uploads material bin bookings as parallel key and value arrays and returns the service's
        /// per-booking result strings.
        /// </summary>
        public int mlUploadMaterialBinBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] materialBinBookingUploadKeys, string[] materialBinBookingUploadValues, out string[] materialBinBookingResultValues)
        {
            string methodName = "mlUploadMaterialBinBooking";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            materialBinBookingResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The booking arrays are forwarded unchanged; no booking is validated or batched
                // on the client side.
                Result_mlUploadMaterialBinBooking opResult = service.mlUploadMaterialBinBooking(sessionContext, stationNumber, materialBinBookingUploadKeys, materialBinBookingUploadValues);
                result = opResult.return_value;
                materialBinBookingResultValues = opResult.materialBinBookingResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Splits one material bin. Alongside the split keys and upload values, the caller also
        /// names the result keys it wants back.
        /// </summary>
        public int mlSplitMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, string[] splitMaterialBinKeys, string[] splitMaterialBinUploadValues, string[] splitMaterialBinResultKeys, out string[] splitMaterialBinResultValues)
        {
            string methodName = "mlSplitMaterialBin";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            splitMaterialBinResultValues = null;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The bin number, key, value and result-key arrays all reach the service in
                // signature order.
                Result_mlSplitMaterialBin opResult = service.mlSplitMaterialBin(sessionContext, stationNumber, materialBinNumber, splitMaterialBinKeys, splitMaterialBinUploadValues, splitMaterialBinResultKeys);
                result = opResult.return_value;
                splitMaterialBinResultValues = opResult.splitMaterialBinResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Reads purchase order data through KeyValue filters. Alongside the values it returns a
        /// hasMore flag.
        /// </summary>
        public int mlGetPurchaseOrderData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] purchaseDataFilters, string[] purchaseDataResultKeys, out string[] purchaseDataResultValues, out bool hasMore)
        {
            string methodName = "mlGetPurchaseOrderData";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            purchaseDataResultValues = null;
            // hasMore starts false, so every early or failed exit reports that no further data is
            // pending. For example, an uninitialized client yields null values and hasMore false.
            hasMore = false;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                Result_mlGetPurchaseOrderData opResult = service.mlGetPurchaseOrderData(sessionContext, stationNumber, purchaseDataFilters, purchaseDataResultKeys);
                result = opResult.return_value;
                purchaseDataResultValues = opResult.purchaseDataResultValues;
                // hasMore is copied after the values. Once the call completes, both the values and
                // the flag come from the same reply.
                hasMore = opResult.hasMore;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Reads incoming goods through KeyValue filters. Head and item data are requested and
        /// returned as separate arrays, plus a hasMore flag.
        /// </summary>
        public int mlGetIncomingGoods(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] incomingGoodsFilters, string[] incomingGoodsHeadResultKeys, string[] incomingGoodsItemResultKeys, out string[] incomingGoodsHeadResultValues, out string[] incomingGoodsItemResultValues, out bool hasMore)
        {
            string methodName = "mlGetIncomingGoods";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // The two result arrays and the flag each need a value for the early exits, so they
            // default to null, null and false.
            incomingGoodsHeadResultValues = null;
            incomingGoodsItemResultValues = null;
            hasMore = false;

            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The head result keys come before the item result keys, matching the signature
                // order.
                Result_mlGetIncomingGoods opResult = service.mlGetIncomingGoods(sessionContext, stationNumber, incomingGoodsFilters, incomingGoodsHeadResultKeys, incomingGoodsItemResultKeys);
                result = opResult.return_value;
                // Head and item values are copied from separate reply fields, so one of them can
                // be null while the other is filled.
                incomingGoodsHeadResultValues = opResult.incomingGoodsHeadResultValues;
                incomingGoodsItemResultValues = opResult.incomingGoodsItemResultValues;
                hasMore = opResult.hasMore;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Updates a storage cell from parallel key and value arrays and returns its result
        /// strings.
        /// </summary>
        public int mlUpdateStorageCell(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] storageUpdateKeys, string[] storageUpdateValues, out string[] storageUpdateResultValues)
        {
            string methodName = "mlUpdateStorageCell";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            storageUpdateResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Only the station number and the two update arrays are sent; there is no separate
                // cell identifier argument.
                Result_mlUpdateStorageCell opResult = service.mlUpdateStorageCell(sessionContext, stationNumber, storageUpdateKeys, storageUpdateValues);
                result = opResult.return_value;
                storageUpdateResultValues = opResult.storageUpdateResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// The storage-group counterpart of mlUpdateStorageCell, with its own update key and value
        /// arrays.
        /// </summary>
        public int mlUpdateStorageGroup(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] storageGroupUpdateKeys, string[] storageGroupUpdateValues, out string[] storageGroupUpdateResultValues)
        {
            string methodName = "mlUpdateStorageGroup";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            storageGroupUpdateResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Forwards the group update arrays unchanged.
                Result_mlUpdateStorageGroup opResult = service.mlUpdateStorageGroup(sessionContext, stationNumber, storageGroupUpdateKeys, storageGroupUpdateValues);
                result = opResult.return_value;
                storageGroupUpdateResultValues = opResult.storageGroupUpdateResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Updates storage data and part assignments in a single call. Each update has its own key
        /// and value arrays and its own result array.
        /// </summary>
        public int mlUpdateStorage(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] storageUpdateKeys, string[] storageUpdateValues, string[] storagePartAssignmentUpdateKeys, string[] storagePartAssignmentUpdateValues, out string[] storageUpdateResultValues, out string[] storagePartAssignmentUpdateResultValues)
        {
            string methodName = "mlUpdateStorage";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            storageUpdateResultValues = null;
            // Both result arrays start null, so a failed or uninitialized call returns null for
            // each.
            storagePartAssignmentUpdateResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The storage arrays come before the part-assignment arrays in the call, matching
                // the signature order.
                Result_mlUpdateStorage opResult = service.mlUpdateStorage(sessionContext, stationNumber, storageUpdateKeys, storageUpdateValues, storagePartAssignmentUpdateKeys, storagePartAssignmentUpdateValues);
                result = opResult.return_value;
                storageUpdateResultValues = opResult.storageUpdateResultValues;
                // The part-assignment results are copied separately, so they can differ from the
                // storage results in length or presence.
                storagePartAssignmentUpdateResultValues = opResult.storagePartAssignmentUpdateResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Reads storage cell, group, storage and part-assignment data in one call under a single
        /// KeyValue filter. There is one result-key array and one out value array per level.
        /// </summary>
        public int mlGetStorageData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] storageDataFilter, string[] storageCellResultKeys, string[] storageGroupResultKeys, string[] storageResultKeys, string[] storagePartAssignmentResultKeys, out string[] storageCellResultValues, out string[] storageGroupResultValues, out string[] storageResultValues, out string[] storagePartAssignmentResultValues)
        {
            string methodName = "mlGetStorageData";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // All four outputs default to null for the early exits.
            storageCellResultValues = null;
            storageGroupResultValues = null;
            storageResultValues = null;
            storagePartAssignmentResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The four key arrays go to the service in the order cell, group, storage, part
                // assignment, the same order in which the outputs are filled below.
                Result_mlGetStorageData opResult = service.mlGetStorageData(sessionContext, stationNumber, storageDataFilter, storageCellResultKeys, storageGroupResultKeys, storageResultKeys, storagePartAssignmentResultKeys);
                result = opResult.return_value;
                storageCellResultValues = opResult.storageCellResultValues;
                storageGroupResultValues = opResult.storageGroupResultValues;
                storageResultValues = opResult.storageResultValues;
                storagePartAssignmentResultValues = opResult.storagePartAssignmentResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Opens a session from a validation struct. This is the only method here that takes no
        /// session context and instead produces one.
        /// </summary>
        public int regLogin(IMSApiSessionValidationStruct sessionValidationStruct, out IMSApiSessionContextStruct sessionContext)
        {
            string methodName = "regLogin";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // The out value starts as a newly constructed IMSApiSessionContextStruct rather than
            // null. Callers that ignore the return code still get an object back, though not a
            // session from the service.
            sessionContext = new IMSApiSessionContextStruct();
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Only the validation struct is sent; this call does not take a station number.
                Result_regLogin opResult = service.regLogin(sessionValidationStruct);
                result = opResult.return_value;
                // The reply's session context is handed back as received, without copying.
                sessionContext = opResult.sessionContext;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Ends a session. It returns only the service's code, and the context passed in is not
        /// altered here.
        /// </summary>
        public int regLogout(IMSApiSessionContextStruct sessionContext)
        {
            string methodName = "regLogout";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The context is forwarded as given.
                Result_regLogout opResult = service.regLogout(sessionContext);
                result = opResult.return_value;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Registers a user on a station, passing user name, password and client as plain strings.
        /// </summary>
        public int regRegisterUser(IMSApiSessionContextStruct sessionContext, string stationNumber, string userName, string password, string client)
        {
            string methodName = "regRegisterUser";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The credentials go to the service unchanged. The error log below records only
                // the method name and the exception, not these arguments.
                Result_regRegisterUser opResult = service.regRegisterUser(sessionContext, stationNumber, userName, password, client);
                result = opResult.return_value;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Reverses regRegisterUser and takes the same five arguments.
        /// </summary>
        public int regUnregisterUser(IMSApiSessionContextStruct sessionContext, string stationNumber, string userName, string password, string client)
        {
            string methodName = "regUnregisterUser";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // Forwards the same argument list as regRegisterUser, in the same order.
                Result_regUnregisterUser opResult = service.regUnregisterUser(sessionContext, stationNumber, userName, password, client);
                result = opResult.return_value;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Asks which user is registered on a station and returns the user name, name and first
        /// name.
        /// </summary>
        public int regGetRegisteredUser(IMSApiSessionContextStruct sessionContext, string stationNumber, out string userName, out string name, out string firstname)
        {
            string methodName = "regGetRegisteredUser";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // All three outputs default to empty strings rather than null, so the early exits give
            // the caller "" for each.
            userName = "";
            name = "";
            firstname = "";
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                Result_regGetRegisteredUser opResult = service.regGetRegisteredUser(sessionContext, stationNumber);
                result = opResult.return_value;
                // Each string is replaced by its reply field, so after a completed call the three
                // values are exactly what the service supplied.
                userName = opResult.userName;
                name = opResult.name;
                firstname = opResult.firstname;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        public int regCheckLicense(IMSApiSessionContextStruct sessionContext, string stationNumber, int licenseType, string[] licenseUploadKeys, string[] licenseUploadValues, out string[] licenseResultValues)
        {
            string methodName = "regCheckLicense";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            licenseResultValues = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                Result_regCheckLicense opResult = service.regCheckLicense(sessionContext, stationNumber, licenseType, licenseUploadKeys, licenseUploadValues);
                result = opResult.return_value;
                licenseResultValues = opResult.licenseResultValues;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Replaces the setup for a serial number at a given position and process layer. It swaps a
        /// material from an old bin number to a new one with a long bookDate, and returns only a
        /// code.
        /// </summary>
        public int setupReplaceSetupForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumber, int serialNumberPos, string materialNumber, string compName, string materialBinNumberOld, string materialBinNumberNew, long bookDate)
        {
            string methodName = "setupReplaceSetupForSerialNumber";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // All ten arguments pass through unchanged. The old and new bin numbers keep their
                // order in the call.
                Result_setupReplaceSetupForSerialNumber opResult = service.setupReplaceSetupForSerialNumber(sessionContext, stationNumber, processLayer, serialNumber, serialNumberPos, materialNumber, compName, materialBinNumberOld, materialBinNumberNew, bookDate);
                result = opResult.return_value;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }

        /// <summary>
        /// Checks the setup for a reference serial number, work order and process layer under a
        /// checkMode and resultMode. It returns order, product and placement details, a setupActive
        /// integer and a CheckSetupData array.
        /// </summary>
        public int setupCheck(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, string workOrderNumber, int processLayer, int checkMode, int resultMode, out string workorderNumber, out string productNumber, out string placementName, out int setupActive, out CheckSetupData[] checkSetupDataArray)
        {
            string methodName = "setupCheck";
            logBegin(methodName);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // The strings default to "", setupActive to 0 and checkSetupDataArray to null. Those
            // are the values the caller sees after an early exit or an exception.
            workorderNumber = "";
            productNumber = "";
            placementName = "";
            setupActive = 0;
            checkSetupDataArray = null;
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
                // The input parameter is workOrderNumber, while the output is workorderNumber,
                // differing only in letter case. Only the input is sent here.
                Result_setupCheck opResult = service.setupCheck(sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, workOrderNumber, processLayer, checkMode, resultMode);
                result = opResult.return_value;
                // From here on, the output workorderNumber comes from the reply and is independent
                // of the workOrderNumber that was sent.
                workorderNumber = opResult.workorderNumber;
                productNumber = opResult.productNumber;
                placementName = opResult.placementName;
                setupActive = opResult.setupActive;
                checkSetupDataArray = opResult.checkSetupDataArray;
            }
            catch (System.Exception ex)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", ex);
            }
            logEnd(methodName);
            return result;
        }
    }
}
