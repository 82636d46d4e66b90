// ********************** AUTO-GENERATED FILE **********************

using System;
using com.daltenor.util.logging;
using com.daltenor.mes.imsapi.domain.container;

namespace com.daltenor.mes.imsapi.client.dotnet
{
    public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
    {

        public int setupStateChange(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, string serialNumber, int serialNumberPos, int activateFlag)
        {
            // The same string tags the begin and end log entries and the error message, so a log
            // search for it finds every trace of one call.
            string methodName = "setupStateChange";
            logBegin(methodName);
            // Starting from the failure code means that if the service call, or reading its
            // result, throws, the caller gets this value rather than a partial result.
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                // The initialized check comes before any service access. Returning here leaves the
                // method before logEnd runs, so this path logs only the begin entry.
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupStateChange result = service.setupStateChange( sessionContext,  stationNumber,  processLayer,  workOrderNumber,  serialNumber,  serialNumberPos,  activateFlag);
            
                // Only the integer code is taken from the result object, and it is returned
                // unchanged, whatever value the service reports.
                retval = result.return_value;
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so callers never see it thrown and must
                // inspect the returned code instead. For example, if the service call throws,
                // retval still holds RES_ERR_IMSAPI_METHOD_FAILED, the log gets "setupStateChange
                // failed", logEnd runs, and that code is returned.
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Sends the station, material bin and requested result keys to the service and hands back
        /// the values it reports through setupResultValues. How that array lines up with the keys
        /// is set by the service, not here.
        /// </summary>
        public int setupGetStationSetupDataForMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, string[] setupResultKeys, out string[] setupResultValues)
        {
            string methodName = "setupGetStationSetupDataForMaterialBin";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            // C# requires an out parameter to be assigned on every path, including the early
            // return and the exception path, so the array starts as null. Callers should check the
            // return code before using it.
            setupResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupGetStationSetupDataForMaterialBin result = service.setupGetStationSetupDataForMaterialBin( sessionContext,  stationNumber,  materialBinNumber,  setupResultKeys);
            
                retval = result.return_value;
            
                // The array is copied after the code is read, with no check of the code, so a
                // non-success code can still come with whatever array the service put in the
                // result.
                setupResultValues = result.setupResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Same wrapper shape as the bin lookup, but part number, location and level are forwarded
        /// as extra arguments beside the serial number, each unchanged.
        /// </summary>
        public int setupGetSetupDataBySerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string partNumber, string location, int level, string[] setupResultKeys, out string[] setupResultValues)
        {
            string methodName = "setupGetSetupDataBySerialNumber";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            // This null is what the caller sees when the client is not initialized or the call
            // throws.
            setupResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupGetSetupDataBySerialNumber result = service.setupGetSetupDataBySerialNumber( sessionContext,  stationNumber,  serialNumber,  partNumber,  location,  level,  setupResultKeys);
            
                retval = result.return_value;
            
                setupResultValues = result.setupResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Returns the station's setup name through setupName, with the code as the return value.
        /// </summary>
        public int setupGetSetupName(IMSApiSessionContextStruct sessionContext, string stationNumber, out string setupName)
        {
            string methodName = "setupGetSetupName";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            // Unlike the array outputs in this class, this output starts as an empty string, so on
            // the not-initialized or exception path the caller gets "" rather than null.
            setupName = "";
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupGetSetupName result = service.setupGetSetupName( sessionContext,  stationNumber);
            
                retval = result.return_value;
            
                // Replaces the empty default with whatever the result holds, which may itself be
                // null if the service sets none.
                setupName = result.setupName;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Uploads material setup rows and component position rows, each as a pair of key and value
        /// arrays, and returns one result array per group. The arrays are forwarded as given, with
        /// no length or pairing check on this side.
        /// </summary>
        public int setupUpdateMaterialSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, string productNumber, string setupName, string[] materialSetupUploadKeys, string[] materialSetupUploadValues, string[] compPositionsUploadKeys, string[] compPositionsUploadValues, out string[] materialSetupResultValues, out string[] compPositionsResultValues)
        {
            string methodName = "setupUpdateMaterialSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            // Both outputs default to null, so both are assigned even when the method leaves early
            // or the call throws.
            materialSetupResultValues = null;
            compPositionsResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupUpdateMaterialSetup result = service.setupUpdateMaterialSetup( sessionContext,  stationNumber,  processLayer,  workOrderNumber,  productNumber,  setupName,  materialSetupUploadKeys,  materialSetupUploadValues,  compPositionsUploadKeys,  compPositionsUploadValues);
            
                retval = result.return_value;
            
                // The two result arrays are copied in the same order as the upload groups:
                // material setup first, then component positions.
                materialSetupResultValues = result.materialSetupResultValues;
                compPositionsResultValues = result.compPositionsResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Queries a station's material setup for a process layer and a setup flag, with a start
        /// and end date passed as long values, and returns setup rows and component rows for two
        /// separate key lists.
        /// </summary>
        public int setupGetMaterialSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int setupFlag, long setupStartDate, long setupEndDate, string[] setupResultKeys, out string[] setupResultValues, string[] componentResultKeys, out string[] componentResultValues)
        {
            string methodName = "setupGetMaterialSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            setupResultValues = null;
            componentResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                // The signature interleaves each key array with its out array, but the service
                // takes both key arrays together and returns both value arrays as result fields,
                // so the keys are regrouped here.
                Result_setupGetMaterialSetup result = service.setupGetMaterialSetup( sessionContext,  stationNumber,  processLayer,  setupFlag,  setupStartDate,  setupEndDate,  setupResultKeys,  componentResultKeys);
            
                retval = result.return_value;
            
                setupResultValues = result.setupResultValues;
                componentResultValues = result.componentResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Serial keys and values and part keys and values go to the service as two groups. Only
        /// the values for the requested change-result keys come back, in a single array.
        /// </summary>
        public int setupChangeSetupForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] setupChangeSerialKeys, string[] setupChangeSerialValues, string[] setupChangePartKeys, string[] setupChangePartValues, string[] setupChangeResultKeys, out string[] setupChangeResultValues)
        {
            string methodName = "setupChangeSetupForSerialNumber";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            setupChangeResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupChangeSetupForSerialNumber result = service.setupChangeSetupForSerialNumber( sessionContext,  stationNumber,  setupChangeSerialKeys,  setupChangeSerialValues,  setupChangePartKeys,  setupChangePartValues,  setupChangeResultKeys);
            
                retval = result.return_value;
            
                setupChangeResultValues = result.setupChangeResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Creates a pre-setup. The head is given as KeyValue pairs, while consumers and sections
        /// are given as key and value arrays. Three result key lists select the values returned for
        /// head, consumer and section.
        /// </summary>
        public int setupCreatePreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadUploadData, string[] presetupConsumerUploadKeys, string[] presetupConsumerUploadValues, string[] presetupSectionUploadKeys, string[] presetupSectionUploadValues, string[] presetupHeadResultKeys, string[] presetupConsumerResultKeys, string[] presetupSectionResultKeys, out string[] presetupHeadResultValues, out string[] presetupConsumerResultValues, out string[] presetupSectionResultValues)
        {
            string methodName = "setupCreatePreSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            // All three outputs start as null. On a normal return each is replaced by its result
            // field, regardless of the code.
            presetupHeadResultValues = null;
            presetupConsumerResultValues = null;
            presetupSectionResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                // Argument order to the service follows the signature with the out parameters
                // dropped; their values come back as fields of the result instead.
                Result_setupCreatePreSetup result = service.setupCreatePreSetup( sessionContext,  stationNumber,  presetupHeadUploadData,  presetupConsumerUploadKeys,  presetupConsumerUploadValues,  presetupSectionUploadKeys,  presetupSectionUploadValues,  presetupHeadResultKeys,  presetupConsumerResultKeys,  presetupSectionResultKeys);
            
                retval = result.return_value;
            
                presetupHeadResultValues = result.presetupHeadResultValues;
                presetupConsumerResultValues = result.presetupConsumerResultValues;
                presetupSectionResultValues = result.presetupSectionResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Updates the pre-setup matched by presetupHeadFilter. Head changes arrive as KeyValue
        /// pairs, while consumer and section changes use key and value arrays.
        /// </summary>
        public int setupUpdatePreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, KeyValue[] presetupHeadUploadKeys, string[] presetupConsumerUploadKeys, string[] presetupConsumerUploadValues, string[] presetupSectionUploadKeys, string[] presetupSectionUploadValues, out string[] presetupConsumerResultValues, out string[] presetupSectionResultValues)
        {
            string methodName = "setupUpdatePreSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupConsumerResultValues = null;
            presetupSectionResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupUpdatePreSetup result = service.setupUpdatePreSetup( sessionContext,  stationNumber,  presetupHeadFilter,  presetupHeadUploadKeys,  presetupConsumerUploadKeys,  presetupConsumerUploadValues,  presetupSectionUploadKeys,  presetupSectionUploadValues);
            
                // Unlike the create call, there is no head result output here; only consumer and
                // section values are copied back.
                retval = result.return_value;
            
                presetupConsumerResultValues = result.presetupConsumerResultValues;
                presetupSectionResultValues = result.presetupSectionResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Reads a pre-setup selected by the head filter across five levels: head, consumer,
        /// section, position and position component. Each level has its own key list and out array.
        /// </summary>
        public int setupGetPreSetupDetails(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupHeadResultKeys, string[] presetupConsumerResultKeys, string[] presetupSectionResultKeys, string[] presetupPositionResultKeys, string[] presetupPositionComponentResultKeys, out string[] presetupHeadResultValues, out string[] presetupConsumerResultValues, out string[] presetupSectionResultValues, out string[] presetupPositionResultValues, out string[] presetupPositionComponentResultValues)
        {
            string methodName = "setupGetPreSetupDetails";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupHeadResultValues = null;
            presetupConsumerResultValues = null;
            presetupSectionResultValues = null;
            presetupPositionResultValues = null;
            // Five outputs get five null defaults, so any of them may be null after a non-success
            // code.
            presetupPositionComponentResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupGetPreSetupDetails result = service.setupGetPreSetupDetails( sessionContext,  stationNumber,  presetupHeadFilter,  presetupHeadResultKeys,  presetupConsumerResultKeys,  presetupSectionResultKeys,  presetupPositionResultKeys,  presetupPositionComponentResultKeys);
            
                retval = result.return_value;
            
                // The five copies follow the order of the key lists, so each out array sits at the
                // same place in the signature's out group as its key list does in the key group.
                presetupHeadResultValues = result.presetupHeadResultValues;
                presetupConsumerResultValues = result.presetupConsumerResultValues;
                presetupSectionResultValues = result.presetupSectionResultValues;
                presetupPositionResultValues = result.presetupPositionResultValues;
                presetupPositionComponentResultValues = result.presetupPositionComponentResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Searches pre-setups by head filter and returns head, consumer and section values. Unlike
        /// the detail read, it has no position or component levels.
        /// </summary>
        public int setupSearchPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupHeadResultKeys, string[] presetupConsumerResultKeys, string[] presetupSectionResultKeys, out string[] presetupHeadResultValues, out string[] presetupConsumerResultValues, out string[] presetupSectionResultValues)
        {
            string methodName = "setupSearchPreSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupHeadResultValues = null;
            presetupConsumerResultValues = null;
            presetupSectionResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupSearchPreSetup result = service.setupSearchPreSetup( sessionContext,  stationNumber,  presetupHeadFilter,  presetupHeadResultKeys,  presetupConsumerResultKeys,  presetupSectionResultKeys);
            
                // If this service call throws, all three outputs stay null and the caller gets
                // RES_ERR_IMSAPI_METHOD_FAILED.
                retval = result.return_value;
            
                presetupHeadResultValues = result.presetupHeadResultValues;
                presetupConsumerResultValues = result.presetupConsumerResultValues;
                presetupSectionResultValues = result.presetupSectionResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Writes position and position-component rows for the pre-setup matched by the head filter
        /// and returns one result array for each group.
        /// </summary>
        public int setupUpdatePreSetupPosition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupPositionUploadKeys, string[] presetupPositionUploadValues, string[] presetupPositionComponentUploadKeys, string[] presetupPositionComponentUploadValues, out string[] presetupPositionResultValues, out string[] presetupPositionComponentResultValues)
        {
            string methodName = "setupUpdatePreSetupPosition";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupPositionResultValues = null;
            presetupPositionComponentResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupUpdatePreSetupPosition result = service.setupUpdatePreSetupPosition( sessionContext,  stationNumber,  presetupHeadFilter,  presetupPositionUploadKeys,  presetupPositionUploadValues,  presetupPositionComponentUploadKeys,  presetupPositionComponentUploadValues);
            
                retval = result.return_value;
            
                presetupPositionResultValues = result.presetupPositionResultValues;
                presetupPositionComponentResultValues = result.presetupPositionComponentResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Passes the head filter plus attach-position keys and values to the service. The
        /// attach-position result keys choose which values come back.
        /// </summary>
        public int setupAttachPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupAttachPositionUploadKeys, string[] presetupAttachPositionUploadValues, string[] presetupAttachPositionResultKeys, out string[] presetupAttachPositionResultValues)
        {
            string methodName = "setupAttachPreSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupAttachPositionResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupAttachPreSetup result = service.setupAttachPreSetup( sessionContext,  stationNumber,  presetupHeadFilter,  presetupAttachPositionUploadKeys,  presetupAttachPositionUploadValues,  presetupAttachPositionResultKeys);
            
                retval = result.return_value;
            
                presetupAttachPositionResultValues = result.presetupAttachPositionResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Returns required material values and alternative material values as two separate arrays,
        /// each selected by its own key list, for the pre-setup matched by the filter.
        /// </summary>
        public int setupGetRequiredMaterialForPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupMaterialResultKeys, string[] presetupMaterialAlternativeResultKeys, out string[] presetupMaterialResultValues, out string[] presetupMaterialAlternativeResultValues)
        {
            string methodName = "setupGetRequiredMaterialForPreSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupMaterialResultValues = null;
            presetupMaterialAlternativeResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupGetRequiredMaterialForPreSetup result = service.setupGetRequiredMaterialForPreSetup( sessionContext,  stationNumber,  presetupHeadFilter,  presetupMaterialResultKeys,  presetupMaterialAlternativeResultKeys);
            
                retval = result.return_value;
            
                presetupMaterialResultValues = result.presetupMaterialResultValues;
                presetupMaterialAlternativeResultValues = result.presetupMaterialAlternativeResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Forwards the head filter to the service's check operation and returns head, position and
        /// component values. This call has no consumer or section outputs.
        /// </summary>
        public int setupCheckPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupHeadResultKeys, string[] presetupPositionResultKeys, string[] presetupPositionComponentResultKeys, out string[] presetupHeadResultValues, out string[] presetupPositionResultValues, out string[] presetupPositionComponentResultValues)
        {
            string methodName = "setupCheckPreSetup";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            presetupHeadResultValues = null;
            presetupPositionResultValues = null;
            presetupPositionComponentResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupCheckPreSetup result = service.setupCheckPreSetup( sessionContext,  stationNumber,  presetupHeadFilter,  presetupHeadResultKeys,  presetupPositionResultKeys,  presetupPositionComponentResultKeys);
            
                retval = result.return_value;
            
                presetupHeadResultValues = result.presetupHeadResultValues;
                presetupPositionResultValues = result.presetupPositionResultValues;
                presetupPositionComponentResultValues = result.presetupPositionComponentResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Takes its filter as KeyValue pairs, unlike setupGetSetupDataBySerialNumber, which takes
        /// separate serial, part, location and level parameters. The output handling is the same.
        /// </summary>
        public int setupGetSetupDataBySerialNumberRef(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] serialSetupFilter, string[] setupResultKeys, out string[] setupResultValues)
        {
            string methodName = "setupGetSetupDataBySerialNumberRef";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            setupResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_setupGetSetupDataBySerialNumberRef result = service.setupGetSetupDataBySerialNumberRef( sessionContext,  stationNumber,  serialSetupFilter,  setupResultKeys);
            
                retval = result.return_value;
            
                setupResultValues = result.setupResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Removes a serial number from a shipping lot. Here serialNumberPos is a string, while
        /// shipAddSerialNumberToShippingLot takes an int, so callers must pass each call the type
        /// it declares. bookDate is a long passed through unchanged.
        /// </summary>
        public int shipRemoveSerialNumberFromShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, string serialNumberPos, long bookDate)
        {
            string methodName = "shipRemoveSerialNumberFromShippingLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipRemoveSerialNumberFromShippingLot result = service.shipRemoveSerialNumberFromShippingLot( sessionContext,  stationNumber,  lotNumber,  serialNumber,  serialNumberPos,  bookDate);
            
                // There are no out values, so the code is the only outcome reported.
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Takes no bookDate, unlike the remove and add calls; the answer is carried only by the
        /// returned code.
        /// </summary>
        public int shipCheckSerialNumberFromShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, string serialNumberPos)
        {
            string methodName = "shipCheckSerialNumberFromShippingLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipCheckSerialNumberFromShippingLot result = service.shipCheckSerialNumberFromShippingLot( sessionContext,  stationNumber,  lotNumber,  serialNumber,  serialNumberPos);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Forwards the lot, serial number, int position and long booking date to the service's add
        /// operation.
        /// </summary>
        public int shipAddSerialNumberToShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, int serialNumberPos, long bookDate)
        {
            string methodName = "shipAddSerialNumberToShippingLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipAddSerialNumberToShippingLot result = service.shipAddSerialNumberToShippingLot( sessionContext,  stationNumber,  lotNumber,  serialNumber,  serialNumberPos,  bookDate);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Deactivation counterpart of the next method. Both share an identical signature, so
        /// swapping one call for the other still compiles.
        /// </summary>
        public int shipDeactivateShippingLotAtKap(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber)
        {
            string methodName = "shipDeactivateShippingLotAtKap";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipDeactivateShippingLotAtKap result = service.shipDeactivateShippingLotAtKap( sessionContext,  stationNumber,  lotNumber);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Forwards the same three arguments as the deactivation call, but to a different service
        /// operation.
        /// </summary>
        public int shipActivateShippingLotAtKap(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber)
        {
            string methodName = "shipActivateShippingLotAtKap";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipActivateShippingLotAtKap result = service.shipActivateShippingLotAtKap( sessionContext,  stationNumber,  lotNumber);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// The lot number alone selects the serial numbers, and serialNumberResultKeys chooses the
        /// fields returned for them.
        /// </summary>
        public int shipGetSerialNumberDataForShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string[] serialNumberResultKeys, out string[] serialNumberResultValues)
        {
            string methodName = "shipGetSerialNumberDataForShippingLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            serialNumberResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipGetSerialNumberDataForShippingLot result = service.shipGetSerialNumberDataForShippingLot( sessionContext,  stationNumber,  lotNumber,  serialNumberResultKeys);
            
                retval = result.return_value;
            
                // If the client is not initialized, this line is never reached and
                // serialNumberResultValues stays null.
                serialNumberResultValues = result.serialNumberResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// allowLessQuantity is an int forwarded unchanged. Any meaning given to its values is
        /// applied by the service, not here.
        /// </summary>
        public int shipCompleteLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, int allowLessQuantity, long bookDate)
        {
            string methodName = "shipCompleteLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipCompleteLot result = service.shipCompleteLot( sessionContext,  stationNumber,  lotNumber,  allowLessQuantity,  bookDate);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Extra send values go to the service as KeyValue pairs, alongside a booking date passed
        /// as a long.
        /// </summary>
        public int shipSendLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, long bookDate, KeyValue[] shippingLotSendValues)
        {
            string methodName = "shipSendLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                // If this throws, the log gets "shipSendLot failed" and the caller receives
                // RES_ERR_IMSAPI_METHOD_FAILED.
                Result_shipSendLot result = service.shipSendLot( sessionContext,  stationNumber,  lotNumber,  bookDate,  shippingLotSendValues);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Forwards an int functionMode and the lot number, and returns lot values for the
        /// requested keys through shippingLotResultValues.
        /// </summary>
        public int shipReuseCompletedShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string lotNumber, string[] shippingLotResultKeys, out string[] shippingLotResultValues)
        {
            string methodName = "shipReuseCompletedShippingLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            shippingLotResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipReuseCompletedShippingLot result = service.shipReuseCompletedShippingLot( sessionContext,  stationNumber,  functionMode,  lotNumber,  shippingLotResultKeys);
            
                retval = result.return_value;
            
                shippingLotResultValues = result.shippingLotResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Selects lots through KeyValue filters rather than a single lot number; the result keys
        /// choose the returned values.
        /// </summary>
        public int shipGetShippingLotInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] shippingLotFilters, string[] shippingLotResultKeys, out string[] shippingLotResultValues)
        {
            string methodName = "shipGetShippingLotInfo";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
            shippingLotResultValues = null;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipGetShippingLotInfo result = service.shipGetShippingLotInfo( sessionContext,  stationNumber,  shippingLotFilters,  shippingLotResultKeys);
            
                retval = result.return_value;
            
                shippingLotResultValues = result.shippingLotResultValues;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }

        /// <summary>
        /// Forwards the lot, serial number and string position to the service's check-add
        /// operation. Like shipCheckSerialNumberFromShippingLot, it takes no booking date and
        /// reports only through its code.
        /// </summary>
        public int shipCheckSerialNumberAddToShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, string serialNumberPos)
        {
            string methodName = "shipCheckSerialNumberAddToShippingLot";
            logBegin(methodName);
            int retval = RES_ERR_IMSAPI_METHOD_FAILED;
        
            try
            {
                if (!initialized)
                {
                    return RES_ERR_IMSAPI_NOT_INITIALIZED;
                }
            
                Result_shipCheckSerialNumberAddToShippingLot result = service.shipCheckSerialNumberAddToShippingLot( sessionContext,  stationNumber,  lotNumber,  serialNumber,  serialNumberPos);
            
                retval = result.return_value;
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
            }
        
            logEnd(methodName);
            return retval;
        }
    } // class IMSApiDotNet
} // namespace
