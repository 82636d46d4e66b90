/*
 * Wraps a set of shipping, SMT and traceability calls so that each one forwards its arguments to
 * the service object and turns the outcome into an integer status plus any output arrays. Every
 * method takes the same path: logBegin, a check of the initialized flag, one service call whose
 * Result_ object supplies return_value and the method's outputs, then logEnd. ret_value starts as
 * RES_ERR_IMSAPI_METHOD_FAILED and out parameters start as null, so a caught exception yields that
 * code with null outputs. Without initialization each method returns
 * RES_ERR_IMSAPI_NOT_INITIALIZED from inside the try block, before logEnd runs.
 */
using System;

using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util.logging;
using com.daltenor.mes.imsapi.client.dotnet;

namespace com.daltenor.mes.imsapi.client.dotnet
{
	public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
	{
		/// <summary>
		/// Attaches a child lot to a parent lot at the given station. There is no output data, so
		/// the caller gets only the service's return_value or one of the two locally produced error
		/// codes.
		/// </summary>
		public int shipAddChildLotToParentLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumberChild, string lotNumberParent, long bookDate)
		{
			// The same name feeds logBegin, logEnd and the error text, so a failure here is logged
			// as "shipAddChildLotToParentLot failed".
			string methodName = "shipAddChildLotToParentLot";
			logBegin(methodName);

			// Preset to the failure code because the catch block assigns nothing; without this
			// default an exception path would have no status to return.
			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				// This return sits inside the try and there is no finally, so an uninitialized
				// call logs only the begin entry and skips logEnd.
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_shipAddChildLotToParentLot res; 
				// Arguments go through unchanged with no local validation, so null or empty lot
				// numbers reach the service and only its return_value reports them.
				res = service.shipAddChildLotToParentLot(sessionContext, stationNumber, lotNumberChild, lotNumberParent, bookDate);
				ret_value= res.return_value; 
			}
			catch (Exception e)
			{
				// The exception is logged with its stack and swallowed, never rethrown, so callers
				// learn of failures only through the returned code.
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			// The service's code is returned as is; this wrapper does not map or check it against
			// any known set of values.
			return ret_value;
		}

		/// <summary>
		/// Detaches the listed child lots from one parent lot and hands back per-item outcomes in
		/// resultArray.
		/// </summary>
		public int shipRemoveChildLots(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumberParent, string[] lotNumbersChild, long bookDate, out ResultData[] resultArray)
		{
			string methodName = "shipRemoveChildLots";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			// An out parameter must be definitely assigned before every return, including the
			// early return and the catch path, hence the null before the try.
			resultArray = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_shipRemoveChildLots res; 
				res = service.shipRemoveChildLots(sessionContext, stationNumber, lotNumberParent, lotNumbersChild, bookDate);
				// The status is copied before the array. On both local error paths resultArray
				// stays null, so callers should test the returned code before reading it.
				ret_value= res.return_value;
				resultArray = res.resultArray;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Reads the children of a parent lot. childLotResultKeys is sent to the service, and
		/// whatever value array it returns is handed back unchanged as childLotResultValues.
		/// </summary>
		public int shipGetChildLotsForParentLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumberParent, string[] childLotResultKeys, out string[] childLotResultValues)
		{
			string methodName = "shipGetChildLotsForParentLot";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			childLotResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_shipGetChildLotsForParentLot res; 
				res = service.shipGetChildLotsForParentLot(sessionContext, stationNumber, lotNumberParent, childLotResultKeys);
				ret_value= res.return_value;
				// A null here after a successful call comes from the result object itself, since
				// this wrapper only copies the reference.
				childLotResultValues = res.childLotResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Moves child lots from actualParentLot to newParentLot. The children arrive as a
		/// StringStruct array rather than string[], and per-item results come back in
		/// resultDataArray.
		/// </summary>
		public int shipMoveChildLots(IMSApiSessionContextStruct sessionContext, string stationNumber, StringStruct[] childLotArray, string actualParentLot, string newParentLot, long bookDate, out ResultData[] resultDataArray)
		{
			string methodName = "shipMoveChildLots";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			resultDataArray = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_shipMoveChildLots res; 
				res = service.shipMoveChildLots(sessionContext, stationNumber, childLotArray, actualParentLot, newParentLot, bookDate);
				ret_value= res.return_value;
				// resultDataArray is null when initialization is missing or an exception was
				// caught, because this line is never reached on those paths.
				resultDataArray = res.resultDataArray;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Looks up the lot for a serial number and position. serialNumberPos is a string here,
		/// while trCheckMergedPartsForSerialNumberComplete takes it as an int, so callers must
		/// convert between the two forms.
		/// </summary>
		public int shipGetLotFromSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string[] lotResultKeys, out string[] lotResultValues)
		{
			string methodName = "shipGetLotFromSerialNumber";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			lotResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_shipGetLotFromSerialNumber res; 
				res = service.shipGetLotFromSerialNumber(sessionContext, stationNumber, serialNumber, serialNumberPos, lotResultKeys);
				ret_value= res.return_value;
				lotResultValues = res.lotResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// objectType and withPackagingRule are plain ints passed straight through. No range check
		/// happens here, so an out-of-range value reaches the service and only its return_value
		/// reports the problem.
		/// </summary>
		public int shipGetShippingPrefs(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, int withPackagingRule, string[] shippingPrefsResultKeys, out string[] shippingPrefsResultValues)
		{
			string methodName = "shipGetShippingPrefs";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			shippingPrefsResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_shipGetShippingPrefs res; 
				res = service.shipGetShippingPrefs(sessionContext, stationNumber, objectType, objectNumber, objectDetail, withPackagingRule, shippingPrefsResultKeys);
				ret_value= res.return_value;
				shippingPrefsResultValues = res.shippingPrefsResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Unlike the out-based methods, serialNumbers, events and placements are ref: the caller's
		/// arrays are sent to the service, then replaced by the arrays carried in the result.
		/// </summary>
		public int smtConsumption(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string lineName, string setupName, string productName, string bomVersion, string placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, ref SmtSerialNo[] serialNumbers, ref SmtEvent[] events, ref SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, string workOrderNumber, double cycleTime)
		{
			string methodName = "smtConsumption";
			logBegin(methodName);

			// The ref arrays are not cleared, so when initialization is missing or an exception is
			// caught the caller keeps exactly the references it passed in.
			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_smtConsumption res; 
				res = service.smtConsumption(sessionContext, stationNumber, processLayer, lineName, setupName, productName, bomVersion, placementRecipe, assignSerialNumbers, bookSerialNumbers, activateSetup, serialNumbers, events, placements, ignoreContainerProblems, createWorkOrder, activateWorkOrder, workOrderNumber, cycleTime);
				ret_value= res.return_value; 
				// These three assignments overwrite the caller's variables. Any other reference
				// the caller held to the input arrays still points at the old arrays, not at the
				// returned ones.
				serialNumbers = res.serialNumbers;
				events = res.events;
				placements = res.placements;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Takes the same parameter list as smtConsumption and copies back the same three ref
		/// arrays. Only the service method it invokes differs.
		/// </summary>
		public int smtEventSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string lineName, string setupName, string productName, string bomVersion, string placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, ref SmtSerialNo[] serialNumbers, ref SmtEvent[] events, ref SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, string workOrderNumber, double cycleTime)
		{
			string methodName = "smtEventSetup";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_smtEventSetup res; 
				res = service.smtEventSetup(sessionContext, stationNumber, processLayer, lineName, setupName, productName, bomVersion, placementRecipe, assignSerialNumbers, bookSerialNumbers, activateSetup, serialNumbers, events, placements, ignoreContainerProblems, createWorkOrder, activateWorkOrder, workOrderNumber, cycleTime);
				ret_value= res.return_value; 
				// As in smtConsumption, the input arrays are replaced only after return_value is
				// stored. If the call throws, the caller's arrays are left as they were.
				serialNumbers = res.serialNumbers;
				events = res.events;
				placements = res.placements;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// A third method with the smtConsumption signature and ref handling. Because the three are
		/// written out separately, any change to one parameter list has to be repeated by hand in
		/// the others.
		/// </summary>
		public int smtSerialNumberSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string lineName, string setupName, string productName, string bomVersion, string placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, ref SmtSerialNo[] serialNumbers, ref SmtEvent[] events, ref SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, string workOrderNumber, double cycleTime)
		{
			string methodName = "smtSerialNumberSetup";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_smtSerialNumberSetup res; 
				res = service.smtSerialNumberSetup(sessionContext, stationNumber, processLayer, lineName, setupName, productName, bomVersion, placementRecipe, assignSerialNumbers, bookSerialNumbers, activateSetup, serialNumbers, events, placements, ignoreContainerProblems, createWorkOrder, activateWorkOrder, workOrderNumber, cycleTime);
				ret_value= res.return_value; 
				serialNumbers = res.serialNumbers;
				events = res.events;
				placements = res.placements;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// The signature interleaves each input key/value pair with its out result, but the service
		/// receives only the inputs, in the order header, serial number, event, placement.
		/// Placement data is sent without any placement result, so three arrays come back.
		/// </summary>
		public int smtSetupData(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string[] smtSetupHeaderKeys, string[] smtSetupHeaderValues, out string[] smtSetupHeaderResultValues, string[] smtSerialNumberKeys, string[] smtSerialNumberValues, out string[] smtSerialNumberResultValues, string[] smtEventKeys, string[] smtEventValues, out string[] smtEventResultValues, string[] smtPlacementKeys, string[] smtPlacementValues)
		{
			string methodName = "smtSetupData";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			// All three outs are nulled before the try so that every exit, including the
			// uninitialized return, leaves them definitely assigned.
			smtSetupHeaderResultValues = null;
			smtSerialNumberResultValues = null;
			smtEventResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_smtSetupData res; 
				// The out parameters are left out of this call because they are filled from res
				// afterward. The argument order here therefore differs from the method's own
				// parameter order.
				res = service.smtSetupData(sessionContext, stationNumber, functionMode, smtSetupHeaderKeys, smtSetupHeaderValues, smtSerialNumberKeys, smtSerialNumberValues, smtEventKeys, smtEventValues, smtPlacementKeys, smtPlacementValues);
				ret_value= res.return_value;
				smtSetupHeaderResultValues = res.smtSetupHeaderResultValues;
				smtSerialNumberResultValues = res.smtSerialNumberResultValues;
				smtEventResultValues = res.smtEventResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Uploads material bin data as a key array and a value array and returns the service's
		/// result values. This wrapper does not check that the two input arrays have equal length.
		/// </summary>
		public int smtCheckMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] materialBinUploadKeys, string[] materialBinUploadValues, out string[] materialBinResultValues)
		{
			string methodName = "smtCheckMaterialBin";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			// Null is what the caller sees on every path except a completed service call.
			materialBinResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_smtCheckMaterialBin res; 
				res = service.smtCheckMaterialBin(sessionContext, stationNumber, materialBinUploadKeys, materialBinUploadValues);
				ret_value= res.return_value;
				materialBinResultValues = res.materialBinResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Bundles four groups: serial number check data and log info, each uploaded as keys and
		/// values with its own result, plus serial number state and recipe lookups driven only by
		/// result keys.
		/// </summary>
		public int smtSerialNumberCheckIn(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] serialNoCheckUploadKeys, string[] serialNoCheckUploadValues, out string[] serialNoCheckResultValues, string[] logInfoUploadKeys, string[] logInfoUploadValues, out string[] logInfoResultValues, string[] serialNumberStateResultKeys, out string[] serialNumberStateResultValues, string[] recipeResultKeys, out string[] recipeResultValues)
		{
			string methodName = "smtSerialNumberCheckIn";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			serialNoCheckResultValues = null;
			logInfoResultValues = null;
			serialNumberStateResultValues = null;
			recipeResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_smtSerialNumberCheckIn res; 
				// Eight input arrays go to the service in the order check keys, check values, log
				// keys, log values, state keys, recipe keys. The four outs are taken from res
				// below.
				res = service.smtSerialNumberCheckIn(sessionContext, stationNumber, serialNoCheckUploadKeys, serialNoCheckUploadValues, logInfoUploadKeys, logInfoUploadValues, serialNumberStateResultKeys, recipeResultKeys);
				ret_value= res.return_value;
				serialNoCheckResultValues = res.serialNoCheckResultValues;
				logInfoResultValues = res.logInfoResultValues;
				serialNumberStateResultValues = res.serialNumberStateResultValues;
				recipeResultValues = res.recipeResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Uploads one test plan result for a serial number and position at bookDate. Work steps,
		/// variables, failed variables, attributes and failed attributes each come as keys and
		/// values with a matching result array.
		/// </summary>
		public int trUploadTestplanResult(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, long bookDate, string[] workStepKeys, string[] workStepValues, out string[] workStepResults, string[] varUploadKeys, string[] varUploadValues, out string[] varUploadResults, string[] varFailUploadKeys, string[] varFailUploadValues, out string[] varFailUploadResults, string[] attribUploadKeys, string[] attribUploadValues, out string[] attribUploadResult, string[] attribFailUploadKeys, string[] attribFailUploadValues, out string[] attribFailUploadResults)
		{
			string methodName = "trUploadTestplanResult";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			// Five outs are preset to null, one per upload group, so none is left unassigned on
			// the early return or the catch path.
			workStepResults = null;
			varUploadResults = null;
			varFailUploadResults = null;
			attribUploadResult = null;
			attribFailUploadResults = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trUploadTestplanResult res; 
				// Only the ten input arrays and the scalar values are passed to the service. The
				// five result arrays are read from res afterward in the same group order.
				res = service.trUploadTestplanResult(sessionContext, stationNumber, serialNumber, serialNumberPos, bookDate, workStepKeys, workStepValues, varUploadKeys, varUploadValues, varFailUploadKeys, varFailUploadValues, attribUploadKeys, attribUploadValues, attribFailUploadKeys, attribFailUploadValues);
				ret_value= res.return_value;
				workStepResults = res.workStepResults;
				varUploadResults = res.varUploadResults;
				varFailUploadResults = res.varFailUploadResults;
				attribUploadResult = res.attribUploadResult;
				attribFailUploadResults = res.attribFailUploadResults;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Here serialNumberPos is an int, and allMergedPartsVisible and checkMultipleBoard are
		/// ints as well. All three pass through without interpretation.
		/// </summary>
		public int trCheckMergedPartsForSerialNumberComplete(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, int serialNumberPos, int allMergedPartsVisible, int checkMultipleBoard, string[] mergePartsResultKeys, out string[] mergePartsResultValues)
		{
			string methodName = "trCheckMergedPartsForSerialNumberComplete";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			mergePartsResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trCheckMergedPartsForSerialNumberComplete res; 
				res = service.trCheckMergedPartsForSerialNumberComplete(sessionContext, stationNumber, serialNumber, serialNumberPos, allMergedPartsVisible, checkMultipleBoard, mergePartsResultKeys);
				ret_value= res.return_value;
				mergePartsResultValues = res.mergePartsResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Selects what to check through a KeyValue filter array instead of a serial number
		/// argument. mergePartsResultKeys is sent alongside, and the returned values come back in
		/// mergePartsResultValues.
		/// </summary>
		public int trCheckMergedPartsForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mergedPartsFilters, string[] mergePartsResultKeys, out string[] mergePartsResultValues)
		{
			string methodName = "trCheckMergedPartsForSerialNumber";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			mergePartsResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trCheckMergedPartsForSerialNumber res; 
				res = service.trCheckMergedPartsForSerialNumber(sessionContext, stationNumber, mergedPartsFilters, mergePartsResultKeys);
				ret_value= res.return_value;
				mergePartsResultValues = res.mergePartsResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// resolveDirection and resolveLevel are ints forwarded unchanged. Their meaning and
		/// allowed range are decided by the service, not by this wrapper.
		/// </summary>
		public int trGetMergeParts(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, int resolveDirection, int resolveLevel, string[] mergePartsResultKeys, out string[] mergePartsResultValues)
		{
			string methodName = "trGetMergeParts";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			mergePartsResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trGetMergeParts res; 
				res = service.trGetMergeParts(sessionContext, stationNumber, serialNumber, serialNumberPos, resolveDirection, resolveLevel, mergePartsResultKeys);
				ret_value= res.return_value;
				mergePartsResultValues = res.mergePartsResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// processLayer and checkMultiBoard are ints forwarded with the serial number and position.
		/// The state values asked for through serialNumberStateResultKeys come back as a string
		/// array.
		/// </summary>
		public int trCheckSerialNumberState(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int checkMultiBoard, string serialNumber, string serialNumberPos, string[] serialNumberStateResultKeys, out string[] serialNumberStateResultValues)
		{
			string methodName = "trCheckSerialNumberState";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			serialNumberStateResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trCheckSerialNumberState res; 
				res = service.trCheckSerialNumberState(sessionContext, stationNumber, processLayer, checkMultiBoard, serialNumber, serialNumberPos, serialNumberStateResultKeys);
				ret_value= res.return_value;
				serialNumberStateResultValues = res.serialNumberStateResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Checks a slave serial number against a master one and returns state information as a
		/// SerialNumberStateData array, not as key-driven strings like most other queries here.
		/// </summary>
		public int trVerifyMerge(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberSlave, string serialNumberSlavePos, string serialNumberMaster, string serialNumberMasterPos, int checkMultiBoard, out SerialNumberStateData[] serialNumberStateDataArray)
		{
			string methodName = "trVerifyMerge";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			serialNumberStateDataArray = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trVerifyMerge res; 
				res = service.trVerifyMerge(sessionContext, stationNumber, serialNumberSlave, serialNumberSlavePos, serialNumberMaster, serialNumberMasterPos, checkMultiBoard);
				ret_value= res.return_value;
				serialNumberStateDataArray = res.serialNumberStateDataArray;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Has no output array, so the result status is the only outcome. bomVersion is an int
		/// here, while the smt setup methods take bomVersion as a string.
		/// </summary>
		public int trVerifyMergeProduct(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber, int bomVersion, string bomIndex, string serialNumberSlave, int level)
		{
			string methodName = "trVerifyMergeProduct";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trVerifyMergeProduct res; 
				res = service.trVerifyMergeProduct(sessionContext, stationNumber, partNumber, bomVersion, bomIndex, serialNumberSlave, level);
				ret_value= res.return_value; 
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// lineFlag is an int forwarded unchanged. The work order values requested through
		/// workorderResultKeys are returned as given by the service.
		/// </summary>
		public int trChangeWorkOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, int lineFlag, string[] workorderResultKeys, out string[] workorderResultValues)
		{
			string methodName = "trChangeWorkOrder";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			workorderResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trChangeWorkOrder res; 
				res = service.trChangeWorkOrder(sessionContext, stationNumber, lineFlag, workorderResultKeys);
				ret_value= res.return_value;
				workorderResultValues = res.workorderResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Needs only the station number and the requested keys. No serial number or lot is
		/// involved in this query.
		/// </summary>
		public int trGetStationSetting(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationSettingResultKeys, out string[] stationSettingResultValues)
		{
			string methodName = "trGetStationSetting";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			stationSettingResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trGetStationSetting res; 
				res = service.trGetStationSetting(sessionContext, stationNumber, stationSettingResultKeys);
				ret_value= res.return_value;
				stationSettingResultValues = res.stationSettingResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Reads values for one serial number and position. As in the other key-driven queries, a
		/// null result array means the call did not complete.
		/// </summary>
		public int trGetSerialNumberInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string[] serialNumberResultKeys, out string[] serialNumberResultValues)
		{
			string methodName = "trGetSerialNumberInfo";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			serialNumberResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trGetSerialNumberInfo res; 
				res = service.trGetSerialNumberInfo(sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberResultKeys);
				ret_value= res.return_value;
				serialNumberResultValues = res.serialNumberResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// checkProcessStep and processLayer are ints passed through. The upload info values come
		/// back in uploadInfoResultValues after the status has been stored.
		/// </summary>
		public int trGetSerialNumberUploadInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumber, string serialNumberPos, int checkProcessStep, string[] uploadInfoResultKeys, out string[] uploadInfoResultValues)
		{
			string methodName = "trGetSerialNumberUploadInfo";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			uploadInfoResultValues = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trGetSerialNumberUploadInfo res; 
				res = service.trGetSerialNumberUploadInfo(sessionContext, stationNumber, processLayer, serialNumber, serialNumberPos, checkProcessStep, uploadInfoResultKeys);
				ret_value= res.return_value;
				uploadInfoResultValues = res.uploadInfoResultValues;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Joins a slave serial number to a master one at the given process layer.
		/// duplicateSerialNumber is an int forwarded unchanged, and only return_value comes back.
		/// </summary>
		public int trMergeParts(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int duplicateSerialNumber, string serialNumberMaster, string serialNumberMasterPos, string serialNumberSlave, string serialNumberSlavePos)
		{
			string methodName = "trMergeParts";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trMergeParts res; 
				res = service.trMergeParts(sessionContext, stationNumber, processLayer, duplicateSerialNumber, serialNumberMaster, serialNumberMasterPos, serialNumberSlave, serialNumberSlavePos);
				ret_value= res.return_value; 
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Takes only the slave side and a textInfo string, not the master serial number. The
		/// status code is the sole result.
		/// </summary>
		public int trRemoveMergeParts(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberSlave, string serialNumberSlavePos, string textInfo)
		{
			string methodName = "trRemoveMergeParts";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trRemoveMergeParts res; 
				res = service.trRemoveMergeParts(sessionContext, stationNumber, processLayer, serialNumberSlave, serialNumberSlavePos, textInfo);
				ret_value= res.return_value; 
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// Returns every serial number data entry the service finds for the reference serial number
		/// and position, as a SerialNumberData array.
		/// </summary>
		public int trGetSerialNumberBySerialNumberRef(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, out SerialNumberData[] serialNumberArray)
		{
			string methodName = "trGetSerialNumberBySerialNumberRef";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			serialNumberArray = null;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trGetSerialNumberBySerialNumberRef res; 
				res = service.trGetSerialNumberBySerialNumberRef(sessionContext, stationNumber, serialNumberRef, serialNumberRefPos);
				ret_value= res.return_value;
				serialNumberArray = res.serialNumberArray;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

		/// <summary>
		/// serialNumberArray is ref: the caller's entries are sent to the service and the variable
		/// is then replaced by the array from the result. On the uninitialized return or a caught
		/// exception it keeps the caller's original reference.
		/// </summary>
		public int trSwitchSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, ref SwitchSerialNumberData[] serialNumberArray)
		{
			string methodName = "trSwitchSerialNumber";
			logBegin(methodName);

			int ret_value = RES_ERR_IMSAPI_METHOD_FAILED;
			try
			{
				if ( !initialized )
				{
					return RES_ERR_IMSAPI_NOT_INITIALIZED;
				}

				Result_trSwitchSerialNumber res; 
				res = service.trSwitchSerialNumber(sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, serialNumberArray);
				ret_value= res.return_value; 
				serialNumberArray = res.serialNumberArray;
			}
			catch (Exception e)
			{
				LogHandler.log(LogLevel.ERROR, methodName + " failed", e);
			}
			logEnd(methodName);
			return ret_value;
		}

	}
}
