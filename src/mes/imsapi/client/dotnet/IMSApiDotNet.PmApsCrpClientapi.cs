namespace com.daltenor.mes.imsapi.client.dotnet
{
	using System;

	using Result_pmGetFailureData = com.daltenor.mes.imsapi.domain.container.Result_pmGetFailureData;
	using Result_pmGetProductQuantity = com.daltenor.mes.imsapi.domain.container.Result_pmGetProductQuantity;
	using Result_pmUploadBooking = com.daltenor.mes.imsapi.domain.container.Result_pmUploadBooking;
	using Result_pmUpdateBooking = com.daltenor.mes.imsapi.domain.container.Result_pmUpdateBooking;
	using Result_pmGetBooking = com.daltenor.mes.imsapi.domain.container.Result_pmGetBooking;
	using Result_pmUploadQuantityFailureTallyCardAndFailureData = com.daltenor.mes.imsapi.domain.container.Result_pmUploadQuantityFailureTallyCardAndFailureData;
	using Result_pmGetFailureTallyCard = com.daltenor.mes.imsapi.domain.container.Result_pmGetFailureTallyCard;
	using IMSApiSessionContextStruct = com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct;
	using KeyValue = com.daltenor.mes.imsapi.domain.container.KeyValue;
	using Result_apsGetWorkorders = com.daltenor.mes.imsapi.domain.container.Result_apsGetWorkorders;
	using Result_apsGetWorkorderDetails = com.daltenor.mes.imsapi.domain.container.Result_apsGetWorkorderDetails;
	using Result_apsGetWorkorderDetailsOptGroup = com.daltenor.mes.imsapi.domain.container.Result_apsGetWorkorderDetailsOptGroup;
	using Result_apsGetStations = com.daltenor.mes.imsapi.domain.container.Result_apsGetStations;
	using Result_apsGetWorkers = com.daltenor.mes.imsapi.domain.container.Result_apsGetWorkers;
	using Result_apsGetWorkergroups = com.daltenor.mes.imsapi.domain.container.Result_apsGetWorkergroups;
	using Result_apsGetEquipments = com.daltenor.mes.imsapi.domain.container.Result_apsGetEquipments;
	using Result_crpManageRoute = com.daltenor.mes.imsapi.domain.container.Result_crpManageRoute;
	using Result_crpGetRoute = com.daltenor.mes.imsapi.domain.container.Result_crpGetRoute;
	using Result_crpCreateTransportOrder = com.daltenor.mes.imsapi.domain.container.Result_crpCreateTransportOrder;
	using Result_crpChangeTransportOrder = com.daltenor.mes.imsapi.domain.container.Result_crpChangeTransportOrder;
	using Result_crpGetTransportOrder = com.daltenor.mes.imsapi.domain.container.Result_crpGetTransportOrder;
	using Result_clientapiGetSite = com.daltenor.mes.imsapi.domain.container.Result_clientapiGetSite;
	using Result_clientapiGetSiteHistory = com.daltenor.mes.imsapi.domain.container.Result_clientapiGetSiteHistory;
	using Result_clientapiFindSite = com.daltenor.mes.imsapi.domain.container.Result_clientapiFindSite;
	using Result_clientapiCreateSite = com.daltenor.mes.imsapi.domain.container.Result_clientapiCreateSite;
	using Result_clientapiUpdateSite = com.daltenor.mes.imsapi.domain.container.Result_clientapiUpdateSite;
	using Result_clientapiGetCell = com.daltenor.mes.imsapi.domain.container.Result_clientapiGetCell;
	using Result_clientapiFindCell = com.daltenor.mes.imsapi.domain.container.Result_clientapiFindCell;
	using Result_clientapiGetMachineGroup = com.daltenor.mes.imsapi.domain.container.Result_clientapiGetMachineGroup;
	using LogHandler = com.daltenor.util.logging.LogHandler;
	using LogLevel = com.daltenor.util.logging.LogLevel;

	/// <summary>
	/// IMSApi class in Dot Net Foramt.
	/// </summary>
	public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
	{
			/// <summary>
			/// pmGetFailureData </summary>
			/// <param name="sessionContext"> IMSApiSessionContextStruct provides session information.
			/// @since 8.30.3 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="failureDataFilters"> List of filter values that define process data to be returned as a result of this method.
			/// *
			/// * Use process data filters when you want to retrieve specific process data from the plant - for example process data for a
			/// * dedicated work order. Only the process data specified by the filters is returned as a result of the request. No additional data will
			/// * be returned.
			/// * If the list of values is empty then all process data is taken into account. </param>
			/// <param name="failureDataResultKeys"> List of field names . Defines which data is to be read from production. If the list of keys is empty then all data will be returned. </param>
			/// <param name="failureDataResultValues"> List of values and errors for each operator that was retrieved from the IMS API. </param>
			/// <returns> Result Codes for Process Data Retrieval which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.30.0 </exception>
		public int pmGetFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] failureDataFilters, string[] failureDataResultKeys, out string[] failureDataResultValues)
		{
			// The name is a constant so the begin, end and error log entries of this call all
			// carry the same label; keep it equal to the method name when renaming.
			const string functionName = "pmGetFailureData";
			// Every exit after this point except the not-initialized return passes through logEnd
			// below, so begin and end entries pair up for normal and failed calls.
			logBegin(functionName);
			// The result code starts as the generic failure code so that any exception thrown
			// before the service answers is reported as a failed call rather than as success.
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// The out array must be definitely assigned before the early return below, so it is
			// set to null here; callers get null whenever the code is not the service's own
			// result.
			failureDataResultValues = null;
			try
			{
				// The initialization check sits inside the try so that it is the first thing done
				// after the begin log entry; no service call is made on an uninitialized client.
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are passed through unchanged; an empty filter list or an
				// empty key list is interpreted by the service, not by this wrapper.
				Result_pmGetFailureData result = this.service.pmGetFailureData(sessionContext, stationNumber, failureDataFilters, failureDataResultKeys);
				// The code is taken from the result before the values are read; if the service
				// returns no result object, this line throws, the code stays at the generic
				// failure value and the out array stays null.
				returnCode = result.return_value;
				// The values array is handed to the caller as returned by the service, without
				// checks on its length against the requested keys.
				failureDataResultValues = result.failureDataResultValues;
			}
			catch (Exception e)
			{
				// Any exception, including a remote or serialization failure, is logged here and
				// swallowed; the caller only sees the result code, never the exception.
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			// A nonzero code can come from three places: the not-initialized check, the generic
			// failure default, or the service itself.
			return returnCode;
		}

			/// <summary>
			/// pmGetProductQuantity </summary>
			/// <param name="sessionContext"> Container with session related information
			/// @since 8.30.3 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="processLayer">  Defines from which layer the data is necessary (1 if you need actual data). </param>
			/// <param name="dateFrom">  Start date for production data transfer in milliseconds. A start date for the production data transfer must be transferred in all function modes. </param>
			/// <param name="dateTo">  End date for production data transfer in milliseconds. The end date for the production data transfer is only relevant in the functions mode BATCH to specify period. </param>
			/// <param name="functionMode">  SINGLE or BATCH defines the execution mode for retrieval call. </param>
			/// <param name="productQuantityFilters"> Single or Batch mode filters included the filter of work order/operation/shift/auftrag/part/tfsnr. i.e, the input parameter can be workOrderNumber/operationNumber/shiftModelName/tfsnr/product etc.. /// * in SINGLE mode
			/// *  Keys: workOrderNumber, operationNumber, shiftModelName, tfsnr, shiftName, auftrag, user, layoutPart, filterStateActual/ filterStateCompleted when it is retrieve shiftname data or auftrag state data from interface (getAuftragStates/getShiftNames). In addition, When shiftname is assigned in the filter part, it should be included the tfsnr assignment.
			/// * Basically product mode is injection-molding
			/// *
			/// * in BATCH mode
			/// *  Keys: auftrag, plant, shiftModelName, shiftName, tfsnr, tfsnrExecutionState </param>
			/// <param name="filterDataKeys">  Optional Filter Keys, these may include "PRODUCT", "AUTOLABELING" (equal to "L"). In general, filterDataKeys are optional. If filterDataKeys and filterDataValues are ommitted then no filtering is performed. </param>
			/// <param name="filterDataValues">  Optional filter values for product and autolabeling, these may restrict the output of the function call to a certain product or a certain packaging level. </param>
			/// <param name="productQuantityResultKeys">  List of field names . Defines which data is to be read from a certain product quantity. If the list of keys is empty then all data will be returned. </param>
			/// <param name="productQuantityResultValues"> List of values that define the result of the product quantity retrieval request. </param>
			/// <returns> Result Codes for pmGetProductQuantity Which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.30.0 </exception>
		public int pmGetProductQuantity(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, long dateFrom, long dateTo, int functionMode, KeyValue[] productQuantityFilters, string[] filterDataKeys, string[] filterDataValues, string[] productQuantityResultKeys, out string[] productQuantityResultValues)
		{
			// Same call pattern as the other methods: begin log, default failure code,
			// initialization check, service call, copy of results, end log.
			const string functionName = "pmGetProductQuantity";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Null until the service answers, so a caller that ignores the code must still handle
			// a null array.
			productQuantityResultValues = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// All ten inputs, including the date range in milliseconds and the function mode,
				// are passed on without range or mode checks; an invalid mode or a reversed date
				// range is reported only by the service's code.
				Result_pmGetProductQuantity result = this.service.pmGetProductQuantity(sessionContext, stationNumber, processLayer, dateFrom, dateTo, functionMode, productQuantityFilters, filterDataKeys, filterDataValues, productQuantityResultKeys);
				// Set before the values are copied, so a missing result object leaves the generic
				// failure code in place.
				returnCode = result.return_value;
				productQuantityResultValues = result.productQuantityResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// pmUploadBooking </summary>
			/// <param name="sessionContext"> Container with session related information
			/// @since 8.30.3 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="pmUploadBookingData"> list of key/value pairs for booking upload. </param>
			/// <param name="pmBookingFailureKeys"> Booking Failure process data keys that should be returned - see pmBookingFailureKeys. If empty, no failure data will be returned. </param>
			/// <param name="pmBookingFailureValues"> List of values that define the result of the booking upload request. </param>
			/// <param name="bookingId"> If the booking can be uploaded successfully then the bookingId value that can uniquely identify the booking is transferred. </param>
			/// <returns> Result Codes for Booking Upload Which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.30.0 </exception>
		public int pmUploadBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmUploadBookingData, string[] pmBookingFailureKeys, string[] pmBookingFailureValues, out long bookingId)
		{
			// Same call pattern as the other methods in this class.
			const string functionName = "pmUploadBooking";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// The booking id defaults to 0 so the out parameter is assigned on every path; when
			// the code is not success, this 0 comes from here and not from the service.
			bookingId = 0;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// pmBookingFailureKeys and pmBookingFailureValues are both sent to the service
				// here; neither is filled in by this wrapper from the result.
				Result_pmUploadBooking result = this.service.pmUploadBooking(sessionContext, stationNumber, pmUploadBookingData, pmBookingFailureKeys, pmBookingFailureValues);
				returnCode = result.return_value;
				// Only the booking id is taken from the result; the caller reads it together with
				// the code to know whether it was set by the service.
				bookingId = result.bookingId;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// pmUpdateBooking </summary>
			/// <param name="sessionContext"> Container with session related information
			/// @since 8.30.3 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="pmUpdateBookingData"> list of key/value pairs for booking update. </param>
			/// <param name="pmBookingFailureKeys"> Booking Failure process data keys that should be returned - see pmBookingFailureKeys. If empty, no failure data will be returned </param>
			/// <param name="pmBookingFailureValues"> List of values that define the result of the booking upload request. </param>
			/// <returns> Result Codes for  pmUpdateBooking Which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.30.0 </exception>
		public int pmUpdateBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmUpdateBookingData, string[] pmBookingFailureKeys, string[] pmBookingFailureValues)
		{
			// This method returns only a result code; no out parameter needs a default.
			const string functionName = "pmUpdateBooking";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The result object is used only for its code, so any other data it carries is
				// dropped here.
				Result_pmUpdateBooking result = this.service.pmUpdateBooking(sessionContext, stationNumber, pmUpdateBookingData, pmBookingFailureKeys, pmBookingFailureValues);
				// A missing result object throws on this line, which leaves the generic failure
				// code as the return value.
				returnCode = result.return_value;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// pmGetBooking </summary>
			/// <param name="sessionContext"> Container with session related information
			/// @since 8.30.3 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="pmBookingFilters"> Booking filter with key/value pairs to restrict the list of Bookings to be retrieved. </param>
			/// <param name="pmBookingResultKeys"> Booking process data keys that should be returned - see pmBookingResultKeys. If empty, no failure data will be returned </param>
			/// <param name="pmBookingResultValues"> Booking values for each result key. </param>
			/// <param name="pmBookingFailureKeys"> Booking Failure process data keys that should be returned - see pmBookingFailureKeys. If empty, no failure data will be returned </param>
			/// <param name="pmBookingFailureValues"> List of values that define the result of the booking upload request. </param>
			/// <param name="hasMore"> Booking may have more flag. </param>
			/// <returns> Result Codes for PmGetBooking Which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.30.0 </exception>
		public int pmGetBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmBookingFilters, string[] pmBookingResultKeys, out string[] pmBookingResultValues, string[] pmBookingFailureKeys, out string[] pmBookingFailureValues, out bool hasMore)
		{
			const string functionName = "pmGetBooking";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Both value arrays and the more flag are set before the try, because the early return
			// and the exception path would otherwise leave out parameters unassigned.
			pmBookingResultValues = null;
			pmBookingFailureValues = null;
			// False by default, so on any failure the caller sees no further pages to fetch.
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The out parameters are interleaved with the inputs in this method's signature;
				// the service call takes only the inputs, in the order filters, result keys,
				// failure keys.
				Result_pmGetBooking result = this.service.pmGetBooking(sessionContext, stationNumber, pmBookingFilters, pmBookingResultKeys, pmBookingFailureKeys);
				returnCode = result.return_value;
				pmBookingResultValues = result.pmBookingResultValues;
				pmBookingFailureValues = result.pmBookingFailureValues;
				// The more flag is copied last; a caller that pages on this flag should stop when
				// the code is not success, since the flag then stays false.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// pmUploadQuantityFailureTallyCardAndFailureData
			/// </summary>
			/// <param name="sessionContext"> Container with session related information </param>
			/// <param name="stationNumber">     Defines a specific station number. </param>
			/// <param name="bookingFailureData">     Booking Failure KeyValues
			/// Allowed Keys and Values:
			/// RESOURCE_ID (Long)
			/// WORKORDER_NUMBER (String)
			/// OPERATION_NUMBER (String)
			/// SHIFT_MODEL_NAME (String)
			/// SHIFT_NAME (String)
			/// START_DATE (Long - Unix millis)
			/// ACTUAL_GOOD_QUANTITY (Long) Must be more than 0
			/// FAILED_TFSNRS (String) Comma Separated List
			/// FAILURE_DETAILS (String)
			/// FAILURE_DETAILS_GROUP (String)
			/// BOOKING_NUMBER (String)
			/// PERSONNEL_NUMBER (String)
			/// BADGE_NUMBER (String)
			/// MATERIAL_PROCESS_DATA (String)
			/// DETECTED_IN_RESOURCE_ID (Long)
			/// USED_RESOURCE_ID (Long)
			/// LOT_NO (String)
			/// SHIFT_START_DATE (Long - Unix millis)
			/// </param>
			/// <param name="failureTallyCardData"> Failure Tally Card KeyValues
			/// Allowed Keys and Values:
			/// ASSET_ID (Long)
			/// ENTER_DATE (Long - Unix millis)
			/// RESPONSIBLE_OPERATOR_GROUP_ID (Long)
			/// SYMPTOM_OPERATOR_GROUP_ID (Long)
			/// CAUSE_OPERATOR_GROUP_ID (Long)
			/// DETECT_OPERATOR_GROUP_ID (Long)
			/// USED_RESOURCE_ID (Long)
			/// DETECTED_IN_RESOURCE_ID (Long)
			/// PERSONNEL_NO (String)
			/// SHIFT_MODEL_NAME (String)
			/// SHIFT_NAME (String)
			/// SHIFT_START_DATE (Long - Unix millis)
			/// RATE_PER (String)
			/// RATING (Long) Must be more than 0
			/// REMARK (String)
			/// IS_NEW_FAILURE_DETAIL_GROUP (Boolean)
			/// FAILURE_DETAILS_GROUP_CODE (String)
			/// FAILURE_DETAIL_GROUP_NAME (String)
			/// FAILURE_DETAIL_GROUP_GUID (String)
			/// IS_NEW_FAILURE_DETAIL (Boolean)
			/// FAILURE_DETAILS_CODE (String)
			/// FAILURE_DETAILS_NAME (String)
			/// FAILURE_DETAIL_GUID (String)
			/// IS_NEW_FAILURE_DETAIL_ORIGIN (Boolean)
			/// FAILURE_ORIGIN_CODE (String)
			/// FAILURE_ORIGIN_NAME (String)
			/// FAILURE_ORIGIN_GUID (String)
			/// IS_NEW_FAILURE_DETAIL_ORIGIN_GROUP (Boolean)
			/// FAILURE_ORIGIN_GROUP_CODE (String)
			/// FAILURE_ORIGIN_GROUP_NAME (String)
			/// FAILURE_ORIGIN_GROUP_GUID (String)
			/// IS_NEW_FAILURE_CODE (Boolean)
			/// FAILURE_CODE (String)
			/// FAILURE_CODE_GUID (String)
			/// </param>
			/// <param name="failureDataUploadKeys">     Keys Allowed To Be returned in failureDataUploadResultValues
			/// Keys: BOOKING_ID (Long), WARRANTY_ITEM_ID (Long), LEARNING_OBJECT_ID (Long), IS_NEW_ASSET_GROUP_ELEMENT_CLASS (Boolean), RESPONSIBLE_OPERATOR_ID (Long), SYMPTOM_OPERATOR_ID (Long), CAUSE_OPERATOR_ID (Long), DETECT_OPERATOR_ID (Long), ASSET_HIST_ID (Long), ASSET_STATE_HIST_ID (Long), IS_NEW_ASSET_ELEMENT_CLASS (Boolean), ASSET_ELEMENT_CLASS_ID (Long), ERROR_KEY (String), ERROR_DESC (String), ERROR_ARGS (String), ERROR_TYPE (Integer)
			/// </param>
			/// <param name="failureDataUploadValues">     Values passed on to the failure data upload.
			/// </param>
			/// <param name="failureDataUploadResultValues">     List of values and errors for each operator that was retrieved from the IMS API. </param>
			/// <returns> Result Codes for Failure Upload Which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.33.0 </exception>
		public int pmUploadQuantityFailureTallyCardAndFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bookingFailureData, KeyValue[] failureTallyCardData, string[] failureDataUploadKeys, string[] failureDataUploadValues, out string[] failureDataUploadResultValues)
		{
			// Same call pattern as the other methods in this class.
			const string functionName = "pmUploadQuantityFailureTallyCardAndFailureData";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Null unless the service returns a result object.
			failureDataUploadResultValues = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}
				
				// Booking failure data and tally card data travel in one call; key and value rules
				// listed above are checked by the service, not here.
				Result_pmUploadQuantityFailureTallyCardAndFailureData result = this.service.pmUploadQuantityFailureTallyCardAndFailureData(sessionContext, stationNumber, bookingFailureData, failureTallyCardData, failureDataUploadKeys, failureDataUploadValues);
				returnCode = result.return_value;
				// The result values are copied as returned; splitting any combined entries is left
				// to the caller.
				failureDataUploadResultValues = result.failureDataUploadResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// pmGetFailureTallyCard
			/// </summary>
			/// <param name="sessionContext"> Container with session related information </param>
			/// <param name="stationNumber">     Defines a specific station number. </param>
			/// <param name="failureTallyCardFilters">     Failure Tally Card Filters to restrict FailureTallyCards returned
			/// Allowed Keys and Values:
			/// ASSET_ID (Long)
			/// ENTER_DATE (Long - Unix millis)
			/// RESPONSIBLE_OPERATOR_GROUP_ID (Long)
			/// SYMPTOM_OPERATOR_GROUP_ID (Long)
			/// CAUSE_OPERATOR_GROUP_ID (Long)
			/// DETECT_OPERATOR_GROUP_ID (Long)
			/// USED_RESOURCE_ID (Long)
			/// DETECTED_IN_RESOURCE_ID (Long)
			/// PERSONNEL_NO (String)
			/// SHIFT_MODEL_NAME (String)
			/// SHIFT_NAME (String)
			/// SHIFT_START_DATE (Long - Unix millis)
			/// RATE_PER (String)
			/// RATING (Long)
			/// REMARK (String)
			/// FAILURE_DETAILS_GROUP_CODE (String)
			/// FAILURE_DETAIL_GROUP_NAME (String)
			/// FAILURE_DETAIL_GROUP_GUID (String)
			/// FAILURE_DETAILS_CODE (String)
			/// FAILURE_DETAILS_NAME (String)
			/// FAILURE_DETAIL_GUID (String)
			/// FAILURE_ORIGIN_CODE (String)
			/// FAILURE_ORIGIN_NAME (String)
			/// FAILURE_ORIGIN_GUID (String)
			/// FAILURE_ORIGIN_GROUP_CODE (String)
			/// FAILURE_ORIGIN_GROUP_NAME (String)
			/// FAILURE_ORIGIN_GROUP_GUID (String)
			/// FAILURE_CODE (String)
			/// FAILURE_CODE_GUID (String)
			/// </param>
			/// <param name="failureTallyCardKeys">     Keys Allowed To Be returned in failureTallyCardResultValues
			/// Keys: TALLY_CARD_ID (Long), RESPONSIBLE_OPERATOR_ID (Long), SYMPTOM_OPERATOR_ID (Long), CAUSE_OPERATOR_ID (Long), DETECT_OPERATOR_ID (Long), ASSET_HIST_ID (Long), ASSET_STATE_HIST_ID (Long), IS_NEW_ASSET_GROUP_ELEMENT_CLASS (Boolean), IS_NEW_ASSET_ELEMENT_CLASS (Boolean), ASSET_ELEMENT_CLASS_ID (Long)
			/// </param>
			/// <param name="failureTallyCardResultValues">     List of FailureTallyCard for the filters with keyValues of FailureTallyCards specified in failureTallyCardKeys. Multiple keyValues are seperated by pipe | symbol
			/// </param>
			/// <param name="failureTallyCardFailureKeys">     Keys Allowed To Be returned in failureTallyCardFailureResultValues
			/// Keys: ERROR_KEY, ERROR_DESC, ERROR_ARGS, ERROR_TYPE (Integer)
			/// </param>
			/// <param name="failureTallyCardFailureResultValues">     List of FailureTallyCard failures in the case input data was in error with keyValues specified in failureTallyCardFailureKeys. Multiple keyValues are seperated by pipe | symbol
			/// </param>
			/// <returns> Result Codes for Failure Get Which is Defined In IMSApiDotNet class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
			/// <exception cref="RemoteException">
			/// 
			/// @since 8.33.0 </exception>
		public int pmGetFailureTallyCard(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] failureTallyCardFilters, string[] failureTallyCardKeys, out string[] failureTallyCardResultValues, string[] failureTallyCardFailureKeys, out string[] failureTallyCardFailureResultValues)
		{
			const string functionName = "pmGetFailureTallyCard";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Both result arrays start as null so that every return path leaves them assigned.
			failureTallyCardResultValues = null;
			failureTallyCardFailureResultValues = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Only the filter and key inputs go to the service; the two value arrays come back
				// in the result object.
				Result_pmGetFailureTallyCard result = this.service.pmGetFailureTallyCard(sessionContext, stationNumber, failureTallyCardFilters, failureTallyCardKeys, failureTallyCardFailureKeys);
				returnCode = result.return_value;
				failureTallyCardResultValues = result.failureTallyCardResultValues;
				// Tally card values and failure values are copied independently; either may be
				// null or empty as returned by the service.
				failureTallyCardFailureResultValues = result.failureTallyCardFailureResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetWorkorders.
			/// </summary>
			/// <param name="sessionContext"> IMS API session context. </param>
			/// <param name="stationNumber"> Station number. </param>
			/// <param name="apsGetWorkordersFilters"> Filter conditions for APS workorders. </param>
			/// <param name="apsGetWorkordersResultKeys"> apsGetWorkorders result keys. </param>
			/// <param name="apsGetWorkordersResultValues"> APS workorders result data. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> APS GetWorkorders result code. </returns>
		public int apsGetWorkorders(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkordersFilters, string[] apsGetWorkordersResultKeys, out string[] apsGetWorkordersResultValues, out bool hasMore)
		{
			const string functionName = "apsGetWorkorders";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Default for the early return and the exception path.
			apsGetWorkordersResultValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are forwarded unchanged.
				Result_apsGetWorkorders result = this.service.apsGetWorkorders(sessionContext, stationNumber, apsGetWorkordersFilters, apsGetWorkordersResultKeys);
				returnCode = result.return_value;
				apsGetWorkordersResultValues = result.apsGetWorkordersResultValues;
				// The more flag reports whether the service held back further rows; this wrapper
				// makes no follow-up call.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetWorkorderDetails.
			/// </summary>
			/// <param name="sessionContext">  Container with session related information. </param>
			/// <param name="stationNumber">  Defines a specific station number. </param>
			/// <param name="apsGetWorkorderDetailsFilters">  Workorder details filters. </param>
			/// <param name="apsGetWorkorderDetailResultKeys">  Workorder detail result data keys. </param>
			/// <param name="apsGetWorkorderDetailResultValues">  Workorder detail result data values. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> APS GetWorkorders result code. </returns>
		public int apsGetWorkorderDetails(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkorderDetailsFilters, string[] apsGetWorkorderDetailResultKeys, out string[] apsGetWorkorderDetailResultValues, out bool hasMore)
		{
			const string functionName = "apsGetWorkorderDetails";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Default for the early return and the exception path.
			apsGetWorkorderDetailResultValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are forwarded unchanged.
				Result_apsGetWorkorderDetails result = this.service.apsGetWorkorderDetails(sessionContext, stationNumber, apsGetWorkorderDetailsFilters, apsGetWorkorderDetailResultKeys);
				returnCode = result.return_value;
				apsGetWorkorderDetailResultValues = result.apsGetWorkorderDetailResultValues;
				// Copied from the service result; stays false when the call fails.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetWorkorderDetailsOptGroup.
			/// </summary>
			/// <param name="sessionContext">  Container with session related information. </param>
			/// <param name="stationNumber">  Defines a specific station number. </param>
			/// <param name="apsGetWorkorderDetailsOptGroupFilters">  Workorder details filters. </param>
			/// <param name="apsGetWorkorderDetailsOptGroupResultKeys">  Workorder detail result data keys. </param>
			/// <param name="apsGetWorkorderDetailsOptGroupResultValues">  Workorder detail result data values. </param>
			/// <param name="apsWorkorderOptimizationFilters">  Workorder optimization filters. </param>
			/// <param name="apsWorkorderOptimizationResultDataKeys">  Workorder optimization result data keys. </param>
			/// <param name="apsWorkorderOptimizationResultDataValues"> apsGetWorkorderOptimization result data values. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> APS GetWorkorders result code. </returns>
		public int apsGetWorkorderDetailsOptGroup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkorderDetailsOptGroupFilters, string[] apsGetWorkorderDetailsOptGroupResultKeys, out string[] apsGetWorkorderDetailsOptGroupResultValues, KeyValue[] apsWorkorderOptimizationFilters, string[] apsWorkorderOptimizationResultDataKeys, out string[] apsWorkorderOptimizationResultDataValues, out bool hasMore)
		{
			const string functionName = "apsGetWorkorderDetailsOptGroup";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Two value arrays and the more flag must all be assigned before the first possible
			// return.
			apsGetWorkorderDetailsOptGroupResultValues = null;
			apsWorkorderOptimizationResultDataValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Detail filters and keys come before optimization filters and keys in this call,
				// matching the order of the inputs in the method signature once the out parameters
				// are left out.
				Result_apsGetWorkorderDetailsOptGroup result = this.service.apsGetWorkorderDetailsOptGroup(sessionContext, stationNumber, apsGetWorkorderDetailsOptGroupFilters, apsGetWorkorderDetailsOptGroupResultKeys, apsWorkorderOptimizationFilters, apsWorkorderOptimizationResultDataKeys);
				returnCode = result.return_value;
				apsGetWorkorderDetailsOptGroupResultValues = result.apsGetWorkorderDetailsOptGroupResultValues;
				apsWorkorderOptimizationResultDataValues = result.apsWorkorderOptimizationResultDataValues;
				// One more flag covers the whole call; it is not split between the detail and the
				// optimization results.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetStations Retrieves APS Stations.
			/// </summary>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="apsGetStationsFilters"> Filter to restrict the STATIONS list. Filter is based upon IDs and GUIDs. </param>
			/// <param name="apsGetStationsResultKeys"> APS stations data keys. </param>
			/// <param name="apsGetStationsResultValues"> APS stations data values for each result key. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> Result Codes for apsGetStations. </returns>
		public int apsGetStations(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetStationsFilters, string[] apsGetStationsResultKeys, out string[] apsGetStationsResultValues, out bool hasMore)
		{
			const string functionName = "apsGetStations";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Default for the early return and the exception path.
			apsGetStationsResultValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are forwarded unchanged.
				Result_apsGetStations result = this.service.apsGetStations(sessionContext, stationNumber, apsGetStationsFilters, apsGetStationsResultKeys);
				returnCode = result.return_value;
				apsGetStationsResultValues = result.apsGetStationsResultValues;
				// Copied from the service result; stays false when the call fails.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetWorkers Retrieves the definitions of APS workers.
			/// </summary>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="apsGetWorkersFilters"> Filter to restrict the WORKERS list. Filter columns are compared against IDs and GUIDs. </param>
			/// <param name="apsGetWorkersResultKeys"> APS workers data keys. </param>
			/// <param name="apsGetWorkersResultValues"> APS workers data values. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> Result Codes for apsGetWorkers. </returns>
		public int apsGetWorkers(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkersFilters, string[] apsGetWorkersResultKeys, out string[] apsGetWorkersResultValues, out bool hasMore)
		{
			const string functionName = "apsGetWorkers";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Default for the early return and the exception path.
			apsGetWorkersResultValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are forwarded unchanged.
				Result_apsGetWorkers result = this.service.apsGetWorkers(sessionContext, stationNumber, apsGetWorkersFilters, apsGetWorkersResultKeys);
				returnCode = result.return_value;
				apsGetWorkersResultValues = result.apsGetWorkersResultValues;
				// Copied from the service result; stays false when the call fails.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetWorkergroups Retrieves the definitions of APS workergroups.
			/// </summary>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="apsGetWorkergroupsFilters"> Filter to restrict the WORKERGROUPS list. </param>
			/// <param name="apsGetWorkergroupsResultKeys"> APS workergroups data keys. </param>
			/// <param name="apsGetWorkergroupsResultValues"> APS workergroups data values. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> Result Codes for apsGetWorkergroups. </returns>
		public int apsGetWorkergroups(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkergroupsFilters, string[] apsGetWorkergroupsResultKeys, out string[] apsGetWorkergroupsResultValues, out bool hasMore)
		{
			const string functionName = "apsGetWorkergroups";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Default for the early return and the exception path.
			apsGetWorkergroupsResultValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are forwarded unchanged.
				Result_apsGetWorkergroups result = this.service.apsGetWorkergroups(sessionContext, stationNumber, apsGetWorkergroupsFilters, apsGetWorkergroupsResultKeys);
				returnCode = result.return_value;
				apsGetWorkergroupsResultValues = result.apsGetWorkergroupsResultValues;
				// Copied from the service result; stays false when the call fails.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// apsGetEquipments Retrieves the definitions of APS equipments.
			/// </summary>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="apsGetEquipmentsFilters"> Filter to restrict the EQUIPMENTS list. </param>
			/// <param name="apsGetEquipmentsResultKeys"> APS equipments data keys. </param>
			/// <param name="apsGetEquipmentsResultValues"> APS equipments data values. </param>
			/// <param name="hasMore"> Whether there is more data or not. </param>
			/// <returns> Result Codes for apsGetEquipments. </returns>
		public int apsGetEquipments(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetEquipmentsFilters, string[] apsGetEquipmentsResultKeys, out string[] apsGetEquipmentsResultValues, out bool hasMore)
		{
			const string functionName = "apsGetEquipments";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Default for the early return and the exception path.
			apsGetEquipmentsResultValues = null;
			hasMore = false;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Filters and result keys are forwarded unchanged.
				Result_apsGetEquipments result = this.service.apsGetEquipments(sessionContext, stationNumber, apsGetEquipmentsFilters, apsGetEquipmentsResultKeys);
				returnCode = result.return_value;
				apsGetEquipmentsResultValues = result.apsGetEquipmentsResultValues;
				// Copied from the service result; stays false when the call fails.
				hasMore = result.hasMore;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// crpManageRoute </summary>
			/// <param name="sessionContext"> Container with session related information.
			/// @since 8.46.6 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="routeUploadKeyValues"> Route header data to upload. </param>
			/// <param name="routeSegmentUploadKeys"> Route segment keys to be transmitted. </param>
			/// <param name="routeSegmentUploadValues"> Values for each uploaded route segment. </param>
			/// <param name="routeSegmentUploadResult"> Result for route segment upload. </param>
			/// <param name="routeSegmentTransportOrderUploadKeys"> Route transport order keys to be transmitted. </param>
			/// <param name="routeSegmentTransportOrderUploadValues"> Values for each uploaded route segment transport order. </param>
			/// <param name="routeSegmentTransportOrderUploadResult"> Result for route segment transport order upload. </param>
			/// <returns> Result Codes for CRP ManageRoute which is defined in IMSApi class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
		public int crpManageRoute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] routeUploadKeyValues, string[] routeSegmentUploadKeys, string[] routeSegmentUploadValues, out string[] routeSegmentUploadResult, string[] routeSegmentTransportOrderUploadKeys, string[] routeSegmentTransportOrderUploadValues, out string[] routeSegmentTransportOrderUploadResult)
		{
			const string functionName = "crpManageRoute";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// The segment result and the transport order result are both set before the try for
			// definite assignment.
			routeSegmentUploadResult = null;
			routeSegmentTransportOrderUploadResult = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The route header, the segment keys and values, and the transport order keys and
				// values are sent in one call; how values line up with keys is checked by the
				// service.
				Result_crpManageRoute result = this.service.crpManageRoute(sessionContext, stationNumber, routeUploadKeyValues, routeSegmentUploadKeys, routeSegmentUploadValues, routeSegmentTransportOrderUploadKeys, routeSegmentTransportOrderUploadValues);
				returnCode = result.return_value;
				routeSegmentUploadResult = result.routeSegmentUploadResult;
				// Each result array is copied on its own; one can be present while the other is
				// null.
				routeSegmentTransportOrderUploadResult = result.routeSegmentTransportOrderUploadResult;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// crpGetRoute </summary>
			/// <param name="sessionContext"> Container with session related information.
			/// @since 8.46.6 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="routeFilter"> Used to filter the routes returned. </param>
			/// <param name="routeResultKeys"> Allows TO filter which Route keys are returned in the routeResult return parameter. </param>
			/// <param name="routeResultValues"> Allows TO restrict the out put of the routes to return. Values are returned as pipe delimited, new lined strings. </param>
			/// <param name="routeSegmentResultKeys"> Allows to filter which Route Segment keys are returned in the routeSegmentResult return parameter. </param>
			/// <param name="routeSegmentResultValues"> To restrict the output of the Route Segments to return. Values are returned as pipe delimited, new lined strings. </param>
			/// <param name="routeSegmentTransportOrderResultKeys"> Allows to filter which Route Segment Transport Order keys are returned in the routeSegmentTransportOrderResult return parameter. </param>
			/// <param name="routeSegmentTransportOrderResultValues"> Route Segment Transport Order keys are returned as pipe delimited, new lined strings. </param>
			/// <returns> Result Codes for CRP ManageRoute which is defined in IMSApi class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
		public int crpGetRoute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] routeFilter, string[] routeResultKeys, out string[] routeResultValues, string[] routeSegmentResultKeys, out string[] routeSegmentResultValues, string[] routeSegmentTransportOrderResultKeys, out string[] routeSegmentTransportOrderResultValues)
		{
			const string functionName = "crpGetRoute";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// All three value arrays start as null so every return path leaves them assigned.
			routeResultValues = null;
			routeSegmentResultValues = null;
			routeSegmentTransportOrderResultValues = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Only the filter and the three key lists are sent; the value arrays come back in
				// the result object.
				Result_crpGetRoute result = this.service.crpGetRoute(sessionContext, stationNumber, routeFilter, routeResultKeys, routeSegmentResultKeys, routeSegmentTransportOrderResultKeys);
				returnCode = result.return_value;
				routeResultValues = result.routeResultValues;
				routeSegmentResultValues = result.routeSegmentResultValues;
				// Route, segment and transport order values are copied independently from the same
				// result.
				routeSegmentTransportOrderResultValues = result.routeSegmentTransportOrderResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// crpCreateTransportOrder </summary>
			/// <param name="sessionContext"> Container with session related information.
			/// @since 8.46.6 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="transportOrderUploadKeyValues"> Transport order data to upload. </param>
			/// <param name="productionOrderUploadKeys"> Production order keys to be transmitted. </param>
			/// <param name="productionOrderUploadValues"> Values for each uploaded productoin order. </param>
			/// <returns> Result Codes for CRP ManageRoute which is defined in IMSApi class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
		public int crpCreateTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderUploadKeyValues, string[] productionOrderUploadKeys, string[] productionOrderUploadValues, string[] pickingItemUploadKeys, string[] pickingItemUploadValues, string[] commissionItemUploadKeys, string[] commissionItemUploadValues)
		{
			// Same call pattern as the other methods in this class.
			const string functionName = "crpCreateTransportOrder";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// No out parameter exists here, so nothing needs a default before the try.
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}
				
				// Production order, picking item and commission item keys and values are all sent
				// together, in the same pairs as in the signature.
				Result_crpCreateTransportOrder result = this.service.crpCreateTransportOrder(sessionContext, stationNumber, transportOrderUploadKeyValues, productionOrderUploadKeys, productionOrderUploadValues, pickingItemUploadKeys, pickingItemUploadValues, commissionItemUploadKeys, commissionItemUploadValues);
				// Only the code comes back to the caller; no id of the created order is returned
				// by this method.
				returnCode = result.return_value;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// crpChangeTransportOrder </summary>
			/// <param name="sessionContext"> Container with session related information.
			/// @since 8.46.6 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="transportOrderUploadKeyValues"> Transport order data to change. </param>
			/// <param name="productionOrderUploadKeys"> Production order keys to be transmitted. </param>
			/// <param name="productionOrderUploadValues"> Values for each uploaded productoin order. </param>
			/// <param name="productionOrderUploadResult"> Production order upload result. </param>
			/// <returns> Result Codes for CRP ManageRoute which is defined in IMSApi class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
		public int crpChangeTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderUploadKeyValues, string[] productionOrderUploadKeys, string[] productionOrderUploadValues, out string[] productionOrderUploadResult, string[] pickingItemUploadKeys, string[] pickingItemUploadValues, out string[] pickingItemUploadResult, string[] commissionItemUploadKeys, string[] commissionItemUploadValues, out string[] commissionItemUploadResult)
		{
			const string functionName = "crpChangeTransportOrder";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// All three upload results start as null so every return path leaves them assigned.
			productionOrderUploadResult = null;
			pickingItemUploadResult = null;
			commissionItemUploadResult = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The three key and value pairs are sent in signature order, with the out
				// parameters left out.
				Result_crpChangeTransportOrder result = this.service.crpChangeTransportOrder(sessionContext, stationNumber, transportOrderUploadKeyValues, productionOrderUploadKeys, productionOrderUploadValues, pickingItemUploadKeys, pickingItemUploadValues, commissionItemUploadKeys, commissionItemUploadValues);
				returnCode = result.return_value;
				productionOrderUploadResult = result.productionOrderUploadResult;
				pickingItemUploadResult = result.pickingItemUploadResult;
				// Each upload result is copied on its own, so a caller checks each array for null
				// separately.
				commissionItemUploadResult = result.commissionItemUploadResult;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// crpGetTransportOrder </summary>
			/// <param name="sessionContext"> Container with session related information.
			/// @since 8.46.6 </param>
			/// <param name="stationNumber"> Defines a specific station number. </param>
			/// <param name="transportOrderFilterKeyValues"> Used to filter the routes returned. </param>
			/// <param name="transportOrderResultKeys"> Allows TO filter which Transport order keys are returned in the transportOrderResult return parameter. </param>
			/// <param name="transportOrderResultValues"> Allows TO restrict the out put of the transport orders to return. Values are returned as pipe delimited, new lined strings. </param>
			/// <param name="productionOrderResultKeys"> Allows to filter which Production order keys are returned in the productionOrderResult return parameter. </param>
			/// <param name="productionOrderResultValues"> Allows to restrict the output of the Production orders to return. Values are returned as pipe delimited, new lined strings. </param>
			/// <returns> Result Codes for CRP ManageRoute which is defined in IMSApi class
			///  - 0: Success
			///  - 100: Internal server error
			///  </returns>
		public int crpGetTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderFilterKeyValues, string[] transportOrderResultKeys, out string[] transportOrderResultValues, string[] productionOrderResultKeys, out string[] productionOrderResultValues, string[] pickingItemResultKeys, out string[] pickingItemResultValues, string[] commissionItemResultKeys, out string[] commissionItemResultValues)
		{
			const string functionName = "crpGetTransportOrder";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// All four value arrays start as null so every return path leaves them assigned.
			transportOrderResultValues = null;
			productionOrderResultValues = null;
			pickingItemResultValues = null;
			commissionItemResultValues = null;
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Only the filter and the four key lists are sent; the four value arrays come back
				// in the result object.
				Result_crpGetTransportOrder result = this.service.crpGetTransportOrder(sessionContext, stationNumber, transportOrderFilterKeyValues, transportOrderResultKeys, productionOrderResultKeys, pickingItemResultKeys, commissionItemResultKeys);
				returnCode = result.return_value;
				transportOrderResultValues = result.transportOrderResultValues;
				productionOrderResultValues = result.productionOrderResultValues;
				pickingItemResultValues = result.pickingItemResultValues;
				// The four value arrays are copied independently from the same result.
				commissionItemResultValues = result.commissionItemResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// gets the sites based on filter criteria.
			/// <p>
			/// Gets the sites based on filter criteria provided in a JSON format. This filter criteria is based on 
			/// filtering properties specified in the {@code SiteFilter} class.
			/// 
			/// </summary>
			/// @since 8.51.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="filterJson">     String must contain a JSON object representing the 
			///                        {@code SiteFilter} class,
			///                        e.g. {"ids": [758007, 758008]} . </param>
			/// <param name="resultJson">     If successful, the filtered sites {@code String} is returned. The 
			///                        filtered sites are presented as a JSON array or error. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiGetSite()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiGetSite(IMSApiSessionContextStruct sessionContext, string filterJson, out string resultJson)
		{
			const string functionName = "clientapiGetSite";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// The JSON out string starts empty rather than null on every path that does not reach
			// the service result.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The filter JSON is passed as text; its content is not parsed or checked by this
				// wrapper.
				Result_clientapiGetSite result = this.service.clientapiGetSite(sessionContext, filterJson);
				returnCode = result.return_value;
				// The JSON may hold data or an error text; the code tells the caller which one it
				// is.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// gets the site history based on filter criteria.
			/// <p>
			/// Gets the site history based on filter criteria provided in a JSON format. This filter criteria is based on 
			/// filtering properties specified in the {@code SiteHistoryFilter} class. If more than one site has the same name, 
			/// an error is returned.
			/// 
			/// </summary>
			/// @since 8.51.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="filterJson">     String must contain a JSON object representing the 
			///                        {@code SiteHistoryFilter} class.
			///                        For example: 
			///                        
			///                        {
			///                        "siteFilter": {
			///                        "names":["SITE_1"]
			///                        },
			///                        "validFrom": 1613816677572,
			///                        "validTo": 1614279109196
			///                        } . </param>
			/// <param name="resultJson">     If successful, the filtered {@code SiteHistory} array is returned.  The 
			///                        {@code SiteHistory} array is returned as a JSON array or error. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiGetSiteHistory()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiGetSiteHistory(IMSApiSessionContextStruct sessionContext, string filterJson, out string resultJson)
		{
			const string functionName = "clientapiGetSiteHistory";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The filter JSON is passed as text and checked only by the service.
				Result_clientapiGetSiteHistory result = this.service.clientapiGetSiteHistory(sessionContext, filterJson);
				returnCode = result.return_value;
				// On a nonzero code from the service this may hold an error text instead of
				// history data.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// finds a site record by its unique identifier.
			/// <p>
			/// Finds a site based on a unique identifier provided by {@code id}.
			/// 
			/// </summary>
			/// @since 8.51.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="id">             {@code id} uniquely identifies a site. </param>
			/// <param name="resultJson">     If successful, the {@code Site} is returned through a JSON object
			///                        as a parameter. If unsuccessful, an error is returned. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiFindSite()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiFindSite(IMSApiSessionContextStruct sessionContext, long id, out string resultJson)
		{
			const string functionName = "clientapiFindSite";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The id is forwarded as given; no range or zero check is made here.
				Result_clientapiFindSite result = this.service.clientapiFindSite(sessionContext, id);
				returnCode = result.return_value;
				// Data or an error text, depending on the code.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// creates a new site.
			/// <p>
			/// Creates a new site in the master data.
			/// 
			/// </summary>
			/// @since 8.51.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="site">           String must contain a JSON object representing the 
			///                        {@code Site} class. </param>
			/// <param name="resultJson">     If successful, an empty {@code String} is returned. If unsuccessful, an error is returned.   </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiCreateSite()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiCreateSite(IMSApiSessionContextStruct sessionContext, string site, out string resultJson)
		{
			const string functionName = "clientapiCreateSite";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The site JSON is passed as text and checked only by the service.
				Result_clientapiCreateSite result = this.service.clientapiCreateSite(sessionContext, site);
				returnCode = result.return_value;
				// On success this is the service's reply, which the summary above describes as
				// empty; on failure it may hold an error text.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// updates a currently existing site.
			/// <p>
			/// Updates the properties {@code name}, {@code  isActive}, {@code  changeComment} and {@code  updateVersionOnChange} of a site.
			/// 
			/// </summary>
			/// @since 8.51.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="site">           String must contain a JSON object representing the 
			///                        {@code Site} class, e.g. {"id": 758554078, "version": 1, "name": "SITE_NEW_NAME", "isActive": true}. </param>
			/// <param name="changeComment">  Change comment {@code String} is to describe the reason for the change. </param>
			/// <param name="resultJson">     If successful, the updated {@code Site} is returned as a    
			///                        JSON object. If unsuccessful, an error is returned. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiUpdateSite()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiUpdateSite(IMSApiSessionContextStruct sessionContext, string site, string changeComment, out string resultJson)
		{
			const string functionName = "clientapiUpdateSite";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// Site JSON and change comment are forwarded together; both are checked only by
				// the service.
				Result_clientapiUpdateSite result = this.service.clientapiUpdateSite(sessionContext, site, changeComment);
				returnCode = result.return_value;
				// The updated site or an error text, depending on the code.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// gets the cells based on filter criteria.
			/// <p>
			/// Gets the cells based on filter criteria provided in a JSON format. This filter criteria is based on 
			/// filtering properties specified in the {@code CellFilter} class.
			/// 
			/// </summary>
			/// @since 8.52.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="filterJson">     String must contain a JSON object representing the 
			///                        {@code CellFilter} class,
			///                        e.g. {"ids": [758007,758008]} . </param>
			/// <param name="resultJson">     If successful, the filtered cells {@code String} is returned. The 
			///                        filtered cells are presented as a JSON array or error. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiGetCell()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiGetCell(IMSApiSessionContextStruct sessionContext, string filterJson, out string resultJson)
		{
			const string functionName = "clientapiGetCell";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The filter JSON is passed as text and checked only by the service.
				Result_clientapiGetCell result = this.service.clientapiGetCell(sessionContext, filterJson);
				returnCode = result.return_value;
				// Data or an error text, depending on the code.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// finds a cell record by its unique identifier.
			/// <p>
			/// Finds a cell based on a unique identifier provided by {@code id}.
			/// 
			/// </summary>
			/// @since 8.52.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="id">             {@code id} uniquely identifies a cell. </param>
			/// <param name="resultJson">     If successful, the {@code Cell} is returned through a JSON object
			///                        as a parameter. If unsuccessful, an error is returned. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiFindCell()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiFindCell(IMSApiSessionContextStruct sessionContext, long id, out string resultJson)
		{
			const string functionName = "clientapiFindCell";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The id is forwarded as given; no range or zero check is made here.
				Result_clientapiFindCell result = this.service.clientapiFindCell(sessionContext, id);
				returnCode = result.return_value;
				// Data or an error text, depending on the code.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}

			/// <summary>
			/// gets the machine group for the production machines in a cell.
			/// <p>
			/// Gets the machine group for the production machines in a cell based on
			/// their cell association.
			/// 
			/// </summary>
			/// @since 8.52.0 </param>
			/// <param name="sessionContext"> Container with session related information. </param>
			/// <param name="cellId">         {@code cellId} uniquely identifies the cell association. </param>
			/// <param name="resultJson">     If successful, the work centers {@code String} is returned. The 
			///                        work centers are presented as a JSON array or error. </param>
			/// <returns> integer value giving the Result Codes for {@code clientapiGetMachineGroup()}. The
			///         value returned may be one of the following values:
			///  - 0: Success
			///  - 100: Error using this method
			///  </returns>
		public int clientapiGetMachineGroup(IMSApiSessionContextStruct sessionContext, long cellId, out string resultJson)
		{
			const string functionName = "clientapiGetMachineGroup";
			logBegin(functionName);
			int returnCode = RES_ERR_IMSAPI_METHOD_FAILED;
			// Starts empty rather than null on the early return and the exception path.
			resultJson = "";
			try
			{
				if (!initialized)
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				// The cell id is forwarded as given; no range or zero check is made here.
				Result_clientapiGetMachineGroup result = this.service.clientapiGetMachineGroup(sessionContext, cellId);
				returnCode = result.return_value;
				// Data or an error text, depending on the code.
				resultJson = result.resultJson;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, functionName + " failed", e);
			}
			logEnd(functionName);
			return returnCode;
		}
	}
}
