/*
 * Declares the full call surface of the IMS API client as one interface, so any implementing class
 * must provide every member listed. Every member returns an int, so anything else a call produces
 * leaves only through out or ref parameters: value arrays, structs, strings, byte buffers or a
 * hasMore flag. All members except imsapiGetLibraryVersion, imsapiInit, imsapiShutdown and
 * regLogin take an IMSApiSessionContextStruct first. regLogin is the only member that hands one
 * out, so a context obtained from it feeds the remaining calls. Data mostly travels as key and
 * value String arrays or KeyValue arrays.
 */
using System;

using com.daltenor.mes.imsapi.domain.container;

namespace com.daltenor.mes.imsapi.client.dotnet {
	/// <summary>
	/// <para>
	/// Interface for the methods of the IMS API
	/// Class: IIMSApiDotNet
	/// </para>
	/// </summary>
	public interface IIMSApiDotNet {

		// Common

		int imsapiGetLibraryVersion(out String versionString);
		/// <summary>
		/// Takes no arguments and no session context. Its only output is the returned int, so that
		/// value is the only way for a caller to tell whether it succeeded.
		/// </summary>
		int imsapiInit();
		/// <summary>
		/// Like imsapiInit, this needs no session context. Because no context is passed, the
		/// signature cannot point at one login, and nothing here ties it to regLogout.
		/// </summary>
		int imsapiShutdown();

		// Advice

		int adviceGetAdvice(IMSApiSessionContextStruct sessionContext, String stationNumber, bool ignoreStationNumber, bool checkStationGroup, bool checkPartGroup, KeyValue[] adviceFilters, out Advice[] adviceArray);
		/// <summary>
		/// Identifies the advice by the int adviceId and carries its own userName and password
		/// besides the session context. The edit texts arrive as a bare String[] with no matching
		/// key array, and confirmationStatus is a plain int.
		/// </summary>
		int adviceConfirmAdvice(IMSApiSessionContextStruct sessionContext, String stationNumber, String userName, String password, int adviceId, int confirmationStatus, String[] adviceEditTextArray);

		// Attribute

		int attribCreateAttribute(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String attributeCode, String attributeDesc, String uniquenessType);
		/// <summary>
		/// Has exactly the same parameter types and order as attribAppendAttributeValues on the
		/// next line, so calling one in place of the other compiles without complaint. The object
		/// is addressed by the triple objectType, objectNumber and objectDetail. Upload data comes
		/// as parallel key and value arrays, and results come back through the out array.
		/// </summary>
		int attribCheckAttributeValues(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, long bookDate, int allowOverWrite, String[] attributeUploadKeys, String[] attributeUploadValues, out String[] attributeResultValues);
		/// <summary>
		/// allowOverWrite is an int rather than a bool, and bookDate is passed as a long. Both keep
		/// the same positions as in the check variant above, so a caller can build one argument
		/// list and use it for either member.
		/// </summary>
		int attribAppendAttributeValues(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, long bookDate, int allowOverWrite, String[] attributeUploadKeys, String[] attributeUploadValues, out String[] attributeResultValues);
		/// <summary>
		/// Removes by attribute code plus a single attributeValueKey and returns only the int. The
		/// neighbouring upload members, by contrast, hand back a result array.
		/// </summary>
		int attribRemoveAttributeValue(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, String attributeCode, String attributeValueKey);
		/// <summary>
		/// The result keys are an input String[], and only the values come back through out. The
		/// caller therefore picks the fields in the key list, and the implementation fills the
		/// values array. allMergeLevel is an int flag passed straight through.
		/// </summary>
		int attribGetAttributeValues(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, String[] attributeCodeArray, int allMergeLevel, String[] attributeResultKeys, out String[] attributeResultValues);
		/// <summary>
		/// Runs the lookup the other way round from attribGetAttributeValues: a code and value go
		/// in and objects come out. maxRows is an int cap passed as given, and the filter is a
		/// KeyValue[] instead of parallel arrays.
		/// </summary>
		int attribGetObjectsForAttributeValues(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String attributeCode, String attributeValue, int maxRows, KeyValue[] attributeFilters, String[] objectResultKeys, out String[] objectResultValues);
		/// <summary>
		/// Fills four independent out arrays in the order class, class type, class item and class
		/// item condition. Each key array sits directly before the out array it belongs to, so a
		/// positional caller must keep the eight arrays strictly interleaved.
		/// </summary>
		int attribGetAttributeClass(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeClassFilter, String[] classResultKeys, out String[] classResultValues, String[] classTypeResultKeys, out String[] classTypeResultValues, String[] classItemResultKeys, out String[] classItemResultValues, String[] classItemConditionResultKeys, out String[] classItemConditionResultValues);
		/// <summary>
		/// Uses lowercase string for conditionResultKeys where its neighbours write String. Both
		/// name the same System.String type, so the difference has no effect on callers or
		/// implementers.
		/// </summary>
		int attribGetAttributeCondition(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeConditionFilter, string[] conditionResultKeys, out String[] conditionResultValues);
		/// <summary>
		/// Takes no result key array of its own; the only output is conditionResultValues, next to
		/// the parallel conditionKeys and conditionValues that describe what to create.
		/// </summary>
		int attribCreateAttributeCondition(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] conditionKeys, String[] conditionValues, out String[] conditionResultValues);
		/// <summary>
		/// Same shape as attribCreateAttributeCondition above, with a leading attributeCodeFilter
		/// KeyValue[] that comes before the upload keys and values.
		/// </summary>
		int attribManageAttributeCondition(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeCodeFilter, String[] conditionKeys, String[] conditionValues, out String[] conditionResultValues);
		/// <summary>
		/// Removal data arrives as parallel key and value arrays, and the outcome comes back as
		/// attributeRemoveResult instead of a ResultValues name. The type is still a String[]
		/// through out.
		/// </summary>
		int attribRemoveAttributeClassValue(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] attributeRemoveKeys, String[] attributeRemoveValues, out String[] attributeRemoveResult);
		/// <summary>
		/// Takes only a KeyValue[] and returns only the int, so any state change it makes is
		/// reported solely through that return code.
		/// </summary>
		int attribEditAttributeClassState(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeClassData);
		/// <summary>
		/// The filter, the create keys and values, and the result keys are all inputs.
		/// classCreateResultValues is the single out array and comes last.
		/// </summary>
		int attribCreateAttributeClass(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeClassCreateFilter, String[] classCreateKeys, String[] classCreateValues, String[] classCreateResultKeys, out String[] classCreateResultValues);
		/// <summary>
		/// Same shape as attribManageAttributeClassCondition on the next line. Even the filter
		/// parameter name is the same, so only the member name tells attribute management from
		/// condition management.
		/// </summary>
		int attribManageAttributeClassAttribute(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeClassManageAttributeFilter, String[] classAttributeKeys, String[] classAttributeValues, out String[] classAttributeResultValues);
		int attribManageAttributeClassCondition(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeClassManageAttributeFilter, String[] classConditionKeys, String[] classConditionValues, out String[] classConditionResultValues);
		/// <summary>
		/// Shares its exact parameter list with attribUpdateAttributeCode on the next line, so the
		/// member name alone decides between create and update.
		/// </summary>
		int attribCreateAttributeCode(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] codeKeys, String[] codeValues, out String[] codeResultValues);
		int attribUpdateAttributeCode(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] codeKeys, String[] codeValues, out String[] codeResultValues);
		/// <summary>
		/// Gives two outputs from one filter: codeResultKeys shape codeResultValues, and
		/// conditionResultKeys shape conditionResultValues. Each key array comes directly before
		/// its out array.
		/// </summary>
		int attribGetAttributeCode(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeCodeFilter, String[] codeResultKeys, out String[] codeResultValues, String[] conditionResultKeys, out String[] conditionResultValues);
		/// <summary>
		/// Has no output besides the int, and the KeyValue[] filter is its only data input.
		/// </summary>
		int attribCreateAttributeCodeByCatalog(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeCodeFilter);
		/// <summary>
		/// Combines three kinds of input, a KeyValue[] filter, parallel search keys and values, and
		/// result keys, before the single out array.
		/// </summary>
		int attribGetAllAttributeValue(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeValueSearchFilter, String[] attributeValueSearchKeys, String[] attributeValueSearchValues, String[] attributeValueResultKeys, out String[] attributeValueSearchResultValues);
		/// <summary>
		/// Same arrangement as attribGetAllAttributeValue above: KeyValue[] filter, parallel filter
		/// key and value arrays, result keys, then one out array.
		/// </summary>
		int attribGetAttributeValuesForObjectType(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeFilterKeys, String[] attributeFilterArrayKeys, String[] attributeFilterArrayValues, String[] attributeResultKeys, out String[] attributeResultValues);
		/// <summary>
		/// Combines both ways of addressing seen above: the objectType, objectNumber and
		/// objectDetail triple with an attribute code list, plus a KeyValue[] history filter.
		/// </summary>
		int attribGetAttributeHistory(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, String[] attributeCodeArray, KeyValue[] attributeHistoryFilter, String[] attributeHistoryResultKeys, out String[] attributeHistoryResultValues);

		// Batch

		int batchAssignBatchNumberToWorkOrder(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String partNumber, String bomVersion, String bomIndex, String bomVersionErp, int processLayer, String batchNumber, double quantity, int activateWorkOrder);
		/// <summary>
		/// registerDate is a long and ignoreBatchComplete an int flag. Together with
		/// batchUnregisterBatch on the next line it forms a pair keyed by batchNumber and
		/// processLayer.
		/// </summary>
		int batchRegisterBatch(IMSApiSessionContextStruct sessionContext, String stationNumber, String batchNumber, int processLayer, int ignoreBatchComplete, long registerDate);
		/// <summary>
		/// Adds a double batchTotalQuantity and an int batchComplete to the key of batchNumber and
		/// processLayer. The date comes last as a long, as in the register call.
		/// </summary>
		int batchUnregisterBatch(IMSApiSessionContextStruct sessionContext, String stationNumber, String batchNumber, int processLayer, double batchTotalQuantity, int batchComplete, long unregisterDate);
		/// <summary>
		/// serialNumberRef and serialNumberPos are ref parameters. The caller must assign both
		/// before the call, and the implementation may overwrite them, so read them again after the
		/// call instead of relying on the values passed in.
		/// </summary>
		int batchSplitBatchNumberToSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, ref String serialNumberRef, ref String serialNumberPos, String batchNumber, int processLayer, double usedBatchQuantity, int duplicateSerialNumber, int ignoreBatchComplete);
		/// <summary>
		/// Same parameter types and order as the split call above, except that serialNumberRef and
		/// serialNumberPos are passed by value here. Anything assigned to them inside the call does
		/// not come back to the caller.
		/// </summary>
		int batchMergeBatch(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberPos, String batchNumber, int processLayer, double usedBatchQuantity, int duplicateSerialNumber, int ignoreBatchComplete);
		/// <summary>
		/// Filters only by processLayer. The caller picks fields with batchResultKeys and receives
		/// batchResultValues through out.
		/// </summary>
		int batchGetRegisteredBatch(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String[] batchResultKeys, out String[] batchResultValues);
		int batchGetBatchInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] batchInfoFilter, String[] batchInfoResultKeys, out String[] batchInfoResultValues);
		/// <summary>
		/// A separate member from batchUnregisterBatch despite the similar name. It takes a single
		/// KeyValue[] instead of scalar arguments and returns only the int.
		/// </summary>
		int batchUnregBatch(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] batchUploadKeyValues);

		// Config

		int configCreateParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, String[] parameterUploadKeys, String[] parameterUploadValues, String[] parameterResultKeys, out String[] parameterResultValues);
		/// <summary>
		/// Identical in signature to configCreateParameters above. Every config member takes the
		/// options KeyValue[] right after the context, and none of them takes a stationNumber,
		/// unlike nearly every other group.
		/// </summary>
		int configUpdateParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, String[] parameterUploadKeys, String[] parameterUploadValues, String[] parameterResultKeys, out String[] parameterResultValues);
		/// <summary>
		/// Shares its exact parameter list with configDeleteParameters on the next line, so only
		/// the member name decides whether parameters are read or deleted.
		/// </summary>
		int configGetParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] parameterFilter, String[] parameterResultKeys, out String[] parameterResultValues);
		int configDeleteParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] parameterFilter, String[] parameterResultKeys, out String[] parameterResultValues);
		/// <summary>
		/// The only config member with two result pairs: parameterResultKeys shape
		/// parameterResultValues, and resultKeys shape resultValues. Both pairs come after a
		/// configContext and a parameterFilter KeyValue[].
		/// </summary>
		int configGetValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, KeyValue[] parameterFilter, String[] parameterResultKeys, out String[] parameterResultValues, String[] resultKeys, out String[] resultValues);
		/// <summary>
		/// Has the same parameter types and order as configDeleteValues on the next line, so the
		/// member name alone chooses between updating and deleting values.
		/// </summary>
		int configUpdateValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, String[] uploadKeys, String[] uploadValues, String[] resultKeys, out String[] resultValues);
		int configDeleteValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, String[] uploadKeys, String[] uploadValues, String[] resultKeys, out String[] resultValues);
		/// <summary>
		/// Has no result key array, only a dimensionFilter KeyValue[] and the out resultValues.
		/// </summary>
		int configGetDimensionValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] dimensionFilter, out String[] resultValues);

		// Custom

		int customFunction(IMSApiSessionContextStruct sessionContext, String methodName, String[] inArgs, out String[] outArgs, out String customErrorString);
		/// <summary>
		/// Takes stationName where other groups take stationNumber. The custom database members
		/// after it use the same name.
		/// </summary>
		int customGetDbObjectMetaData(IMSApiSessionContextStruct sessionContext, String stationName, KeyValue[] dbObjectFilterKeyValues, String[] dbColumnMetaDataResultKeys, out String[] dbColumnMetaDataResultValues);
		/// <summary>
		/// Filtering and ordering both travel as parallel key and value pairs, dbColumnFilter and
		/// dbColumnOrder. These come after the KeyValue[] search values and before the result keys
		/// and their out values.
		/// </summary>
		int customGetDbObjectData(IMSApiSessionContextStruct sessionContext, String stationName, KeyValue[] dbObjectSearchKeyValues, String[] dbColumnFilterKeys, String[] dbColumnFilterValues, String[] dbColumnOrderKeys, String[] dbColumnOrderValues, String[] dbColumnResultKeys, out String[] dbColumnResultValues);
		/// <summary>
		/// Bundles insert, update and delete in one call. Insert and update each take keys, values
		/// and result keys, and delete takes only filter keys and values. All three out arrays are
		/// grouped at the end in insert, update, delete order, so positional arguments must follow
		/// that split.
		/// </summary>
		int customModifyDbObjectData(IMSApiSessionContextStruct sessionContext, String stationName, KeyValue[] dbObjectModifyKeyValues, String[] dbColumnInsertKeys, String[] dbColumnInsertValues, String[] dbColumnInsertResultKeys, String[] dbColumnUpdateKeys, String[] dbColumnUpdateValues, String[] dbColumnUpdateResultKeys, String[] dbRowDeleteFilterKeys, String[] dbRowDeleteFilterValues, out String[] dbColumnInsertResultValues, out String[] dbColumnUpdateResultValues, out String[] dbColumnDeleteResultValues);
		/// <summary>
		/// Takes no station argument at all and fills four out arrays: function info, parameter
		/// info, return info and error codes. Each out array comes directly after its key array.
		/// </summary>
		int customGetFunctionInfo(IMSApiSessionContextStruct sessionContext, KeyValue[] functionInfoFilterKeyValues, String[] functionInfoResultKeys, out String[] functionInfoResultValues, String[] parameterInfoResultKeys, out String[] parameterInfoResultValues, String[] returnInfoResultKeys, out String[] returnInfoResultValues, String[] errorCodeResultKeys, out String[] errorCodeResultValues);
		/// <summary>
		/// The lighter counterpart of customGetFunctionInfo: one KeyValue[] filter, one result key
		/// list and one out array.
		/// </summary>
		int customGetFunctions(IMSApiSessionContextStruct sessionContext, KeyValue[] functionFilterKeyValues, String[] functionInfoResultKeys, out String[] functionInfoResultValues);

		// External Data

		int edaGetNextFreeExternalData(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, int functionMode, String[] nextFreeExternalDataFilterKeys, String[] nextFreeExternalDataFilterValues, String[] nextFreeExternalDataResultKeys, out String[] nextFreeExternalDataResultValues);
		/// <summary>
		/// Upload only, addressed by the same objectType, objectNumber and objectDetail triple as
		/// edaGetNextFreeExternalData above. The int is its only output.
		/// </summary>
		int edaAssignExternalData(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, String[] assignExternalDataUploadKeys, String[] assignExternalDataUploadValues);
		/// <summary>
		/// Has exactly the same parameter types as edaGetExternalDataForObject on the next line, so
		/// the member name decides whether objects or external data come back.
		/// </summary>
		int edaGetObjectsForExternalData(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] objectExternalDataFilterKeys, String[] objectExternalDataFilterValues, String[] objectExternalDataResultKeys, out String[] objectExternalDataResultValues);
		int edaGetExternalDataForObject(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] externalDataFilterKeys, String[] externalDataFilterValues, String[] externalDataResultKeys, out String[] externalDataResultValues);
		/// <summary>
		/// Takes two plain String arrays, partGroupArray and partNumberArray, with no key arrays,
		/// plus a KeyValue[] and a separate externalDataValues array. functionMode is an int, and
		/// the call returns only the int.
		/// </summary>
		int edaManageExternalData(IMSApiSessionContextStruct sessionContext, String stationNumber, int functionMode, String[] partGroupArray, String[] partNumberArray, KeyValue[] manageExternalData, String[] externalDataValues);

		// Equipment

		int equCheckEquipmentData(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String serialNumber, String partNumber, int processLayer, int returnFailuresOnly, String[] equipmentResultKeys, out String[] equipmentResultValues);
		/// <summary>
		/// setupFlag is an int. serialNumber comes before workOrderNumber here, the reverse of
		/// equCheckEquipmentData above. Both are String, so the compiler will not catch a swapped
		/// positional argument.
		/// </summary>
		int equUpdateEquipmentData(IMSApiSessionContextStruct sessionContext, String stationNumber, int setupFlag, String serialNumber, String workOrderNumber, int processLayer, String[] equipmentUploadKeys, String[] equipmentUploadValues, out String[] equipmentResultValues);
		/// <summary>
		/// Filtered by a KeyValue[] only, with no workorder, serial or layer arguments.
		/// </summary>
		int equGetSetupEquipmentData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] equipmentSetupFilters, String[] equipmentSetupResultKeys, out String[] equipmentSetupResultValues);
		/// <summary>
		/// Keeps the workOrderNumber, serialNumber, partNumber, processLayer order of
		/// equCheckEquipmentData and adds a String pmGroup before the result keys.
		/// </summary>
		int equGetRequiredEquipmentData(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String serialNumber, String partNumber, int processLayer, String pmGroup, String[] equipmentResultKeys, out String[] equipmentResultValues);
		int equGetRequiredEquipmentDetail(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] requiredEquipmentFilterKeys, String[] requiredEquipmentResultKeys, out String[] requiredEquipmentResultValues);
		/// <summary>
		/// Returns only the int. Its scalar arguments keep workOrderNumber before serialNumber,
		/// like the check call.
		/// </summary>
		int equRemoveEquipment(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String serialNumber, int processLayer);
		/// <summary>
		/// Four plain strings after the context and station: equipmentNo, equipmentIndex and
		/// location. No array or out parameter is involved.
		/// </summary>
		int equSetLocation(IMSApiSessionContextStruct sessionContext, String stationNumber, String equipmentNo, String equipmentIndex, String location);
		int equGetEquipment(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] equipmentGetFilters, String[] equipmentGetResultKeys, out String[] equipmentGetResultValues);
		/// <summary>
		/// Has the same shape as equCreateEquipment below: parallel keys and values and one out
		/// array, with no result key list.
		/// </summary>
		int equUpdateEquipment(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] equipmentUpdateKeys, String[] equipmentUpdateValues, out String[] equipmentUpdateResultValues);
		/// <summary>
		/// Same keys, values and out shape as the update and create members around it.
		/// </summary>
		int equReportQuantity(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] equReportQuantityKeys, String[] equReportQuantityValues, out String[] equReportQuantityResultValues);
		int equCreateEquipment(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] equipmentUploadKeys, String[] equipmentUploadValues, out String[] equipmentUploadResultValues);

		// Execution

		int execRuleSet(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String ruleType, String ruleSet, KeyValue[] ruleProperties, out RuleResult[] ruleResults);
		/// <summary>
		/// Takes three input pairs, formula keys and values, parameter keys and values, and a
		/// formulaReferences KeyValue[]. It returns two outputs: resultValues shaped by resultKeys
		/// and missingParameterValues shaped by missingParameterKeys.
		/// </summary>
		int execFormula(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] formulaReferences, String[] formulaKeys, String[] formulaValues, String[] parameterKeys, String[] parameterValues, String[] resultKeys, out String[] resultValues, String[] missingParameterKeys, out String[] missingParameterValues);
		/// <summary>
		/// Like execFormula but with no KeyValue[] references and no missing parameter output. The
		/// result keys and out values use the names formularResultKeys and formularResultValues.
		/// </summary>
		int execFormulaCatalog(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] formulaKeys, String[] formulaValues, String[] parameterKeys, String[] parameterValues, String[] formularResultKeys, out String[] formularResultValues);
		/// <summary>
		/// Filtered by a KeyValue[] only, with one result key list and its out array.
		/// </summary>
		int execTimerProcess(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] timerProcessFilter, String[] timerProcessResultKeys, out String[] timerProcessResultValues);

		// Gate

		int imsapiGetErrorText(IMSApiSessionContextStruct sessionContext, int errorCode, out String errorString);
		/// <summary>
		/// The gate members describe the API itself in typed structs rather than String arrays:
		/// groups here, then functions, parameters, parameter conditions and keys in the members
		/// below.
		/// </summary>
		int imsapiGetGroups(IMSApiSessionContextStruct sessionContext, out ImsApiGroupStruct[] groupArray);
		/// <summary>
		/// Takes a String groupName and hands back an ImsApiFunctionStruct array through out.
		/// </summary>
		int imsapiGetFunctions(IMSApiSessionContextStruct sessionContext, String groupName, out ImsApiFunctionStruct[] functionArray);
		/// <summary>
		/// Has two outputs, a single ImsApiFunctionStruct and an array of ImsApiParameterStruct,
		/// both for the one functionName passed in.
		/// </summary>
		int imsapiGetFunctionInfo(IMSApiSessionContextStruct sessionContext, String functionName, out ImsApiFunctionStruct functionInfo, out ImsApiParameterStruct[] parameterArray);
		/// <summary>
		/// Besides the condition array, a single out string conditionParamName comes back.
		/// imsapiGetParameterInfo on the next line takes a conditionValue string as input.
		/// </summary>
		int imsapiGetParameterConditions(IMSApiSessionContextStruct sessionContext, String functionName, String parameterName, out String conditionParamName, out ImsApiParamConditionStruct[] parameterConditionArray);
		/// <summary>
		/// Gives three outputs for one function and parameter name: a single parameter struct, a
		/// single condition struct and an array of key structs.
		/// </summary>
		int imsapiGetParameterInfo(IMSApiSessionContextStruct sessionContext, String functionName, String parameterName, String conditionValue, out ImsApiParameterStruct parameter, out ImsApiParamConditionStruct condition, out ImsApiKeyStruct[] keys);
		/// <summary>
		/// Takes no stationNumber. It is one of the few members where the only inputs besides the
		/// context are the result keys.
		/// </summary>
		int imsapiGetSystemInfos(IMSApiSessionContextStruct sessionContext, String[] systemInfoResultKeys, out String[] systemInfoResultValues);
		/// <summary>
		/// errorCodes is the only int array input in the whole interface. It sits next to three
		/// String array filters for locales, groups and function names.
		/// </summary>
		int imsapiGetErrorList(IMSApiSessionContextStruct sessionContext, String[] localeArray, String[] groupNameArray, String[] functionNameArray, int[] errorCodes, String[] errorCodeResultKeys, out String[] errorCodeResultValues);

		// Lock

		int lockGetLockedObjects(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, String lockGroupName, long lockDateFrom, long lockDateTo, int lockState, int maxRows, String[] objectResultKeys, out String[] objectResultValues);
		/// <summary>
		/// The lock date is a long and lockDependencies an int. Objects to lock arrive as parallel
		/// keys and values, with results in objectResultValues.
		/// </summary>
		int lockObjects(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String lockGroupName, String lockInformation, long lockDate, int lockDependencies, String[] objectUploadKeys, String[] objectUploadValues, out String[] objectResultValues);
		/// <summary>
		/// Mirrors lockObjects but adds an int unlockCompleteGroup and places unlockDate after it.
		/// lockDependencies and the parallel key and value arrays keep the same relative order.
		/// </summary>
		int lockUnlockObjects(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String lockGroupName, String unlockInformation, int unlockCompleteGroup, long unlockDate, int lockDependencies, String[] objectUploadKeys, String[] objectUploadValues, out String[] objectResultValues);
		/// <summary>
		/// Unlike most members, all three result key arrays come first and all three out arrays
		/// follow. Each out array matches the key array at the same position within its three, in
		/// group, class, out order.
		/// </summary>
		int lockGetLockGroups(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] lockGroupFilter, String[] lockGroupResultKeys, String[] lockClassResultKeys, String[] lockOutResultKeys, out String[] lockGroupResultValues, out String[] lockClassResultValues, out String[] lockOutResultValues);

		// MDA

		int mdaGetRecipeData(IMSApiSessionContextStruct sessionContext, String stationNumber, int recipeVersionId, String function, String functionStep, String measurementName, double sequentialNumber, String type, String measurementType, int objectType, KeyValue[] recipeFilters, String[] recipeResultKeys, out String[] recipeResultValues);
		/// <summary>
		/// Returns only the int. The recipe is named by two int ids, recipeId and recipeVersionId,
		/// with functionMode before them.
		/// </summary>
		int mdaActivateRecipe(IMSApiSessionContextStruct sessionContext, String stationNumber, int functionMode, int recipeId, int recipeVersionId);
		/// <summary>
		/// Mixes an int majorVersionChange with a bool activate and a long creationDate. Recipe
		/// data goes up as parallel keys and values, and only result values come back.
		/// </summary>
		int mdaCreateRecipe(IMSApiSessionContextStruct sessionContext, String stationNumber, String versionName, String versionDesc, int majorVersionChange, bool activate, long creationDate, int objectType, KeyValue[] recipeFilters, String[] recipeUploadKeys, String[] recipeUploadValues, out String[] recipeResultValues);
		int mdaGetDocuments(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] attributeFilters, KeyValue[] dataTypeFilters, String[] mdaResultKeys, out String[] mdaResultValues);
		/// <summary>
		/// The only upload member that takes raw binary: content is a byte[], alongside two
		/// KeyValue[] lists and an int targetType. Its only output is the int.
		/// </summary>
		int mdaUploadDocument(IMSApiSessionContextStruct sessionContext, String stationNumber, int targetType, KeyValue[] attributeValues, KeyValue[] mdaValues, byte[] content);
		/// <summary>
		/// Looks up a document by a long documentId and returns its bytes through out, the
		/// counterpart of the byte[] passed to mdaUploadDocument.
		/// </summary>
		int mdaGetDocumentContent(IMSApiSessionContextStruct sessionContext, String stationNumber, long documentId, out byte[] content);
		int mdaGetRecipeHeaderAndVersion(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, KeyValue[] recipeHeaderFilter, String[] recipeHeaderResultKeys, out String[] recipeHeaderResultValues);
		/// <summary>
		/// The result comes back as mdaActivateDocumentResult instead of a ResultValues name, still
		/// a String[] through out.
		/// </summary>
		int mdaActivateDocument(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] mdaActivateDocumentKeys, String[] mdaActivateDocumentValues, out String[] mdaActivateDocumentResult);
		/// <summary>
		/// Like mdaUploadDocument but with no targetType and no attribute list, only the KeyValue[]
		/// values and the byte[] content.
		/// </summary>
		int mdaUploadCustomFunction(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdaValues, byte[] content);

		// MData

		int mdataGetPartData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] partFilter, String[] partDataResultKeys, out String[] partDataResultValues);
		/// <summary>
		/// bomVersion and processVersion are int here, whereas batchAssignBatchNumberToWorkOrder
		/// takes bomVersion as a String. desolvingFlag, onlyReleased and onlyValid are int flags in
		/// a row, so positional calls must keep their order.
		/// </summary>
		int mdataGetProductInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, String partNumber, int bomVersion, String bomIndex, int processVersion, int desolvingFlag, int onlyReleased, int onlyValid, String[] productInfoResultKeys, out String[] productInfoResultValues);
		/// <summary>
		/// Has a long positional list with bomIndex written as lowercase string and bomValidFrom as
		/// an int. verifyCompNameBased and createNewBom are adjacent int flags that the compiler
		/// cannot tell apart if swapped.
		/// </summary>
		int mdataBomVerify(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String workOrderNumber, String productNumber, String bareBoardNumber, string bomIndex, String bomInfo, int bomValidFrom, String bomVersionERP, int verifyCompNameBased, int createNewBom, String[] bomUploadKeys, String[] bomUploadValues, out String[] bomResultValues);
		int mdataGetBomData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] bomDataFilter, String[] bomDataResultKeys, out String[] bomDataResultValues);
		int mdataGetCalendarData(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] calendarDataResultKeys, out String[] calendarDataResultValues);
		int mdataGetWorkplanData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] workplanFilter, String[] workplanDataResultKeys, out String[] workplanDataResultValues);
		int mdataGetFailureDataForStation(IMSApiSessionContextStruct sessionContext, String stationNumber, int functionMode, String[] failureDataResultKeys, out String[] failureDataResultValues);
		int mdataGetFailureDefinition(IMSApiSessionContextStruct sessionContext, String stationNumber, int stationMode, int functionMode, KeyValue[] failureDataFilter, String[] failureDataResultKeys, out String[] failureDataResultValues);
		/// <summary>
		/// The two cycle times are doubles in the order setup then production, followed by a String
		/// processType and an int cycleTimeForMultipleBoard. Returns only the int.
		/// </summary>
		int mdataSetProductionCycleTime(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, String workOrderNumber, int processLayer, double setupCycleTime, double prodCycleTime, String processType, int cycleTimeForMultipleBoard);
		/// <summary>
		/// Takes a KeyValue[] upload, not parallel arrays, with result keys and their out values.
		/// </summary>
		int mdataCreateWorkorder(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] workorderUploadKeyValues, String[] workorderResultKeys, out String[] workorderResultValues);
		/// <summary>
		/// Takes only a KeyValue[] and returns only the int.
		/// </summary>
		int mdataChangeWorkorderData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] workorderChangeData);
		/// <summary>
		/// Gives two outputs: BOM result values and workplan result values, each shaped by its own
		/// key array.
		/// </summary>
		int mdataGetProductsForLineOrStation(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] productForLineOrStationFilter, String[] bomResultKeys, out String[] bomResultValues, String[] workplanResultKeys, out String[] workplanResultValues);
		int mdataGetMachineAssetStructure(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] machineAssetStructureFilter, String[] machineAssetStructureResultKeys, out String[] machineAssetStructureValues);
		/// <summary>
		/// Gives four outputs from one workplan filter: workplan, activities, activity parameters
		/// and device data. Each key array sits directly before its out array.
		/// </summary>
		int mdataGetWorkplanActivities(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] workplanFilter, String[] workplanDataResultKeys, out String[] workplanDataResultValues, String[] activitiesDataResultKeys, out String[] activitiesDataResultValues, String[] activityParamResultKeys, out String[] activityParamResultValues, String[] deviceDataResultKeys, out String[] deviceDataResultValues);
		/// <summary>
		/// Besides the values array it returns a bool named hasMore through out. That makes two
		/// outputs a caller must read, and the same pattern recurs through the mdata, ml, pm and
		/// aps members.
		/// </summary>
		int mdataGetContactData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] contactFilter, String[] contactResultKeys, out String[] contactResultValues, out bool hasMore);
		/// <summary>
		/// Gives three outputs, config codes, station parameters and station licenses, each after
		/// its own key array.
		/// </summary>
		int mdataGetStationConfiguration(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] stationConfigFilter, String[] stationConfigCodeResultKeys, out String[] stationConfigCodeResultValues, String[] stationParamResultKeys, out String[] stationParamResultValues, String[] stationLicenseResultKeys, out String[] stationLicenseResultValues);
		int mdataGetWorkorders(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdataGetWorkordersFilters, String[] mdataGetWorkordersResultKeys, out String[] mdataGetWorkordersResultValues, out bool hasMore);
		int mdataGetCostCenter(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdataGetCostCenterFilter, String[] mdataGetCostCenterKeys, out String[] mdataGetCostCenterValues, out bool hasMore);
		int mdataGetWageType(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdataGetWageTypeFilter, String[] mdataGetWageTypeKeys, out String[] mdataGetWageTypeValues, out bool hasMore);
		int mdataGetUserData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdataGetUserDataFilter, String[] mdataGetUserDataKeys, out String[] mdataGetUserDataValues, out bool hasMore);
		int mdataChangeWorkorderBomData(IMSApiSessionContextStruct sessionContext, String stationNumber, String workorderNumber, String[] changeWorkorderBomUploadKeys, String[] changeWorkorderBomUploadValues, out String[] changeWorkorderBomResultValues);
		/// <summary>
		/// Both key arrays come first and both out value arrays follow, head then item, with
		/// hasMore last.
		/// </summary>
		int mdataGetOrderCluster(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] orderClusterFilter, String[] orderClusterHeadResultKeys, String[] orderClusterItemResultKeys, out String[] orderClusterHeadResultValues, out String[] orderClusterItemResultValues, out bool hasMore);
		int mdataDeleteOrderCluster(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] orderClusterDeleteFilter);
		/// <summary>
		/// The cluster header goes in as a KeyValue[] and its items as parallel keys and values.
		/// Both outputs are out arrays with no matching result key list.
		/// </summary>
		int mdataCreateOrderCluster(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] createOrderClusterValues, String[] createOrderClusterItemUploadKeys, String[] createOrderClusterItemUploadValues, out String[] createOrderClusterResultValues, out String[] createOrderClusterItemResultValues);
		/// <summary>
		/// Takes clusterName as a plain String plus three pairs of item keys and values for create,
		/// update and delete. It returns three out arrays at the end in the same create, update,
		/// delete order.
		/// </summary>
		int mdataUpdateOrderCluster(IMSApiSessionContextStruct sessionContext, String stationNumber, String clusterName, KeyValue[] updateOrderClusterValues, String[] createOrderClusterItemUploadKeys, String[] createOrderClusterItemUploadValues, String[] updateOrderClusterItemUploadKeys, String[] updateOrderClusterItemUploadValues, String[] deleteOrderClusterItemUploadKeys, String[] deleteOrderClusterItemUploadValues, out String[] createOrderClusterItemResultValues, out String[] updateOrderClusterItemResultValues, out String[] deleteOrderClusterItemResultValues);
		int mdataGetUserGroupData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdataGetUserGroupDataFilter, String[] mdataGetUserGroupDataKeys, out String[] mdataGetUserGroupDataValues);
		int mdataGetFailureDataForPart(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdataGetFailureDataForPartFilter, String[] failureDataKeys, out String[] failureDataValues, String[] imageDataKeys, out String[] imageDataValues);
		/// <summary>
		/// Creates a detection point named by a string with an int type. The update and delete
		/// members further down address the same point by detectionPointName alone.
		/// </summary>
		int mdataCreateDetectionPoint(IMSApiSessionContextStruct sessionContext, String stationNumber, String detectionPointName, int detectionPointType, KeyValue[] detectionPointKeyValues);
		/// <summary>
		/// detectionPointType is an int filter next to a KeyValue[] filter, and hasMore comes back
		/// with the values.
		/// </summary>
		int mdataGetDetectionPoint(IMSApiSessionContextStruct sessionContext, String stationNumber, int detectionPointType, KeyValue[] detectionPointFilter, String[] detectionPointKeys, out String[] detectionPointValues, out bool hasMore);
		int mdataGetShiftData(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] shiftFilterKeys, String[] shiftFilterValues, String[] shiftResultKeys, out String[] shiftResultValues);
		int mdataGetMessageClass(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] messageClassFilter, String[] messageClassKeys, out String[] messageClassValues, out bool hasMore);
		int mdataGetMessageCause(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] messageCauseFilter, String[] messageCauseKeys, out String[] messageCauseValues, out bool hasMore);
		int mdataGetMessageEffect(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] messageEffectFilter, String[] messageEffectKeys, out String[] messageEffectValues, out bool hasMore);
		/// <summary>
		/// The only mdata member that returns a number through out: specialTimeId is a long.
		/// entityKey is written as lowercase string, and dateFrom and dateTo are longs.
		/// </summary>
		int mdataCreateSpecialTime(IMSApiSessionContextStruct sessionContext, String stationNumber, int entityType, string entityKey, String timeEventName, long dateFrom, long dateTo, out long specialTimeId);
		/// <summary>
		/// Changes come in as parallel keys and values, with a separate result key list shaping the
		/// out values.
		/// </summary>
		int mdataChangeWorkOrderWorkStepState(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] workstepChangeKeys, String[] workstepChangeValues, String[] workstepResultKeys, out String[] workstepResultValues);
		int mdataGetUserSkill(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] userSkillFilter, String[] userSkillResultKeys, out String[] userSkillResultValues);
		int mdataGetWorkstepSkill(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] workstepSkillFilter, String[] workstepSkillResultKeys, out String[] workstepSkillResultValues);
		/// <summary>
		/// Both result key arrays come first and both out arrays follow, formula then formula
		/// parameter.
		/// </summary>
		int mdataGetFormulaCatalog(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] formulaFilter, String[] formulaResultKeys, String[] formulaParamResultKeys, out String[] formulaResultValues, out String[] formulaParamResultValues);
		int mdataUpdateDetectionPoint(IMSApiSessionContextStruct sessionContext, String stationNumber, String detectionPointName, KeyValue[] detectionPointKeyValues);
		/// <summary>
		/// Needs only the detection point name and returns only the int.
		/// </summary>
		int mdataDeleteDetectionPoint(IMSApiSessionContextStruct sessionContext, String stationNumber, String detectionPointName);
		int mdataGetTimeEvent(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] timeEventFilter, String[] timeEventResultKeys, out String[] timeEventResultValues);
		/// <summary>
		/// Like mdataGetShiftModel on the next line: head and item key arrays, then head and item
		/// out arrays.
		/// </summary>
		int mdataGetWeekSchedule(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] weekScheduleFilter, String[] weekScheduleHeadKeys, String[] weekScheduleItemKeys, out String[] weekScheduleHeadValues, out String[] weekScheduleItemValues);
		int mdataGetShiftModel(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] shiftModelFilter, String[] shiftModelHeadKeys, String[] shiftModelItemKeys, out String[] shiftModelHeadValues, out String[] shiftModelItemValues);
		int mdataGetAssignedShiftModel(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] assignedShiftModelFilter, String[] assignedShiftModelKeys, out String[] assignedShiftModelValues);
		int mdataGetAssignedSpecialTime(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] assignedSpecialTimeFilter, String[] assignedSpecialTimeKeys, out String[] assignedSpecialTimeValues);

		// Machine Condition

		int mdcUploadStationCondition(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] stationConditionUploadKeys, String[] stationConditionUploadValues, out String[] stationConditionResultValues);
		/// <summary>
		/// fromDate and toDate are longs, followed by a String conditionType and an int objectType.
		/// </summary>
		int mdcGetStationConditions(IMSApiSessionContextStruct sessionContext, String stationNumber, long fromDate, long toDate, String conditionType, int objectType, String[] conditionResultKeys, out String[] conditionResultValues);
		/// <summary>
		/// Takes six plain String arrays of filters, stations, codes, types, message types,
		/// detection points and resources, plus a KeyValue[] result filter. None of them is a key
		/// and value pair.
		/// </summary>
		int mdcGetStationConditionsByFilter(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String[] stationArray, String[] conditionCodeArray, String[] conditionTypeArray, String[] messageTypeArray, String[] detectionPointArray, String[] resourceArray, KeyValue[] conditionResultFilter, String[] conditionResultKeys, out String[] conditionResultValues);
		int mdcGetMessageType(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] messageTypeFilter, String[] messageTypeResultKeys, out String[] messageTypeResultValues);
		/// <summary>
		/// startDate and endDate are longs, subject and text are Strings, and forLine is an int.
		/// Returns only the int.
		/// </summary>
		int mdcCreateLog(IMSApiSessionContextStruct sessionContext, String stationNumber, long startDate, long endDate, String subject, String text, int forLine);
		/// <summary>
		/// Returns typed MdcLog records through out rather than a String[], filtered only by the
		/// two long dates.
		/// </summary>
		int mdcGetLog(IMSApiSessionContextStruct sessionContext, String stationNumber, long fromDate, long toDate, out MdcLog[] logArray);
		int mdcGetConditionCodes(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] conditionCodeFilter, String[] conditionCodeResultKeys, out String[] conditionCodeResultValues);
		/// <summary>
		/// Has a long run of String arguments of the same type, from conditionClass to colorRGB, so
		/// positional callers get no type check on their order. It ends with two String arrays of
		/// stations and lines.
		/// </summary>
		int mdcCreateConditionCode(IMSApiSessionContextStruct sessionContext, String stationNumber, String conditionClass, String conditionGroup, String conditionCode, String conditionName, String conditionDesc, String conditionCause, String conditionType, String colorRGB, String[] stationNumbers, String[] lineNumbers);
		/// <summary>
		/// Carries a userId and password with an int registrationType and a long bookDate. Returns
		/// only the int.
		/// </summary>
		int mdcRegisterUserAtLine(IMSApiSessionContextStruct sessionContext, String stationNumber, String userId, String password, int registrationType, long bookDate);
		int mdcGetRegisteredUser(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mdcGetRegisteredUserFilter, String[] mdcGetRegisteredUserKeys, out String[] mdcGetRegisteredUserValues);
		int mdcUploadDetectionPoint(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] detectionPointKeys, String[] detectionPointValues, out String[] detectionPointResultValues);
		/// <summary>
		/// Addresses one condition by a long conditionId with an int objectType. The update data is
		/// a KeyValue[], and the results come back through out.
		/// </summary>
		int mdcUpdateStationCondition(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, long conditionId, KeyValue[] stationConditionUpdateKeys, out String[] stationConditionResultValues);
		/// <summary>
		/// subject and an int forLine come before the parallel log keys and values. There is one
		/// out array and no result key list.
		/// </summary>
		int mdcCreateLogData(IMSApiSessionContextStruct sessionContext, String stationNumber, String subject, int forLine, String[] stationLogKeys, String[] stationLogValues, out String[] stationLogResultValues);
		/// <summary>
		/// Takes three plain String arrays of stations, subjects and detection points, then a
		/// KeyValue[] filter, result keys and the out values.
		/// </summary>
		int mdcGetLogData(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] stationNumbers, String[] subjects, String[] detectionPoints, KeyValue[] stationLogFilter, String[] stationLogResultKeys, out String[] stationLogResultValues);
		/// <summary>
		/// The acknowledging user, a long date and a text come first, then an int selectionType and
		/// the parallel acknowledge keys and values.
		/// </summary>
		int mdcAcknowledgeStationConditions(IMSApiSessionContextStruct sessionContext, String stationNumber, String userAcknowledge, long dateAcknowledge, String txtAcknowledge, int selectionType, String[] stationConditionAcknowledgeKeys, String[] stationConditionAcknowledgeValues, out String[] stationConditionResultValues);
		int mdcManageConditionCode(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] manageConditionCodeUploadKeys, String[] manageConditionCodeUploadValues, out String[] manageConditionCodeResultValues);
		/// <summary>
		/// Returns six result sets for one long date range. Each out array comes directly after its
		/// key array, in the order performance indicators, amount, planned cycle time, shift time,
		/// condition time and performance.
		/// </summary>
		int mdcGetKeyPerformanceIndicators(IMSApiSessionContextStruct sessionContext, String stationNumber, long fromDate, long toDate, String[] performanceIndicatorResultKeys, out String[] performanceIndicatorResultValues, String[] mdeAmountResultKeys, out String[] mdeAmountResultValues, String[] mdePlannedCycleTimeResultKeys, out String[] mdePlannedCycleTimeResultValues, String[] mdeShiftTimeResultKeys, out String[] mdeShiftTimeResultValues, String[] mdeConditionTimeResultKeys, out String[] mdeConditionTimeResultValues, String[] mdePerformanceResultKeys, out String[] mdePerformanceResultValues);

		// Material Logistic

		int mlCreateNewMaterialBin(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] materialBinUploadKeys, String[] materialBinUploadValues, out String[] materialBinResultValues);
		/// <summary>
		/// A long bookDate comes before two location strings and an int transactionType. Returns
		/// only the int.
		/// </summary>
		int mlSetMaterialBinLocation(IMSApiSessionContextStruct sessionContext, String stationNumber, String materialBinNumber, long bookDate, String binLocation, String binLocationBarcode, int transactionType);
		/// <summary>
		/// The bin is named by a plain String, and the changes come as a KeyValue[]. Returns only
		/// the int.
		/// </summary>
		int mlChangeMaterialBinData(IMSApiSessionContextStruct sessionContext, String stationNumber, String materialBinNumber, KeyValue[] materialBinDataUploadValues);
		/// <summary>
		/// Returns a single String bin number through out for the given partNumber, not an array.
		/// </summary>
		int mlGetNextMaterialBinNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String partNumber, out String materialBinNumber);
		/// <summary>
		/// The only member that takes an AttributeInfo[]. It sits between the KeyValue[] filters
		/// and the result keys.
		/// </summary>
		int mlGetMaterialBinData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] materialBinFilters, AttributeInfo[] attributes, String[] materialBinResultKeys, out String[] materialBinResultValues);
		/// <summary>
		/// Storage is addressed by three Strings in cell, group, storage order.
		/// </summary>
		int mlGetStorage(IMSApiSessionContextStruct sessionContext, String stationNumber, String storageCellNumber, String storageGroupNumber, String storageNumber, String[] storageResultKeys, out String[] storageResultValues);
		int mlUploadMaterialBinBooking(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] materialBinBookingUploadKeys, String[] materialBinBookingUploadValues, out String[] materialBinBookingResultValues);
		/// <summary>
		/// The bin number is passed separately from the split keys and values. A result key list
		/// shapes the out array.
		/// </summary>
		int mlSplitMaterialBin(IMSApiSessionContextStruct sessionContext, String stationNumber, String materialBinNumber, String[] splitMaterialBinKeys, String[] splitMaterialBinUploadValues, String[] splitMaterialBinResultKeys, out String[] splitMaterialBinResultValues);
		/// <summary>
		/// Returns values plus a hasMore bool, filtered by a KeyValue[].
		/// </summary>
		int mlGetPurchaseOrderData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] purchaseDataFilters, String[] purchaseDataResultKeys, out String[] purchaseDataResultValues, out bool hasMore);
		/// <summary>
		/// Head and item result keys come first, then head and item out arrays, then hasMore.
		/// </summary>
		int mlGetIncomingGoods(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] incomingGoodsFilters, String[] incomingGoodsHeadResultKeys, String[] incomingGoodsItemResultKeys, out String[] incomingGoodsHeadResultValues, out String[] incomingGoodsItemResultValues, out bool hasMore);
		/// <summary>
		/// Same shape as mlUpdateStorageGroup on the next line: parallel keys and values and one
		/// out array.
		/// </summary>
		int mlUpdateStorageCell(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] storageUpdateKeys, String[] storageUpdateValues, out String[] storageUpdateResultValues);
		int mlUpdateStorageGroup(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] storageGroupUpdateKeys, String[] storageGroupUpdateValues, out String[] storageGroupUpdateResultValues);
		/// <summary>
		/// Two upload pairs, storage and part assignment, each with its own out array. Both out
		/// arrays sit at the end, storage first.
		/// </summary>
		int mlUpdateStorage(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] storageUpdateKeys, String[] storageUpdateValues, String[] storagePartAssignmentUpdateKeys, String[] storagePartAssignmentUpdateValues, out String[] storageUpdateResultValues, out String[] storagePartAssignmentUpdateResultValues);
		/// <summary>
		/// Four result key arrays come first, in cell, group, storage, part assignment order, and
		/// the four out arrays follow in that same order.
		/// </summary>
		int mlGetStorageData(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] storageDataFilter, String[] storageCellResultKeys, String[] storageGroupResultKeys, String[] storageResultKeys, String[] storagePartAssignmentResultKeys, out String[] storageCellResultValues, out String[] storageGroupResultValues, out String[] storageResultValues, out String[] storagePartAssignmentResultValues);

		// Reg

		int regLogin(IMSApiSessionValidationStruct sessionValidationStruct, out IMSApiSessionContextStruct sessionContext);
		/// <summary>
		/// Takes the context that regLogin produced. Once this has run, the signature does not stop
		/// a caller from passing that same context to other members.
		/// </summary>
		int regLogout(IMSApiSessionContextStruct sessionContext);
		/// <summary>
		/// Identical in signature to regUnregisterUser on the next line. Both carry userName and
		/// password per call in addition to the session context.
		/// </summary>
		int regRegisterUser(IMSApiSessionContextStruct sessionContext, String stationNumber, String userName, String password, String client);
		int regUnregisterUser(IMSApiSessionContextStruct sessionContext, String stationNumber, String userName, String password, String client);
		/// <summary>
		/// Returns three single Strings through out, userName, name and firstname, rather than a
		/// result array.
		/// </summary>
		int regGetRegisteredUser(IMSApiSessionContextStruct sessionContext, String stationNumber, out String userName, out String name, out String firstname);
		/// <summary>
		/// licenseType is an int. The licence data goes up as parallel keys and values, and only
		/// result values come back.
		/// </summary>
		int regCheckLicense(IMSApiSessionContextStruct sessionContext, String stationNumber, int licenseType, String[] licenseUploadKeys, String[] licenseUploadValues, out String[] licenseResultValues);

		// Setup

		int setupReplaceSetupForSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumber, int serialNumberPos, String materialNumber, String compName, String materialBinNumberOld, String materialBinNumberNew, long bookDate);
		/// <summary>
		/// workOrderNumber is an input and workorderNumber an out parameter. C# names are
		/// case-sensitive, so these are two distinct parameters. The call also returns
		/// productNumber, placementName, an int setupActive and a CheckSetupData array.
		/// </summary>
		int setupCheck(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberRefPos, String workOrderNumber, int processLayer, int checkMode, int resultMode, out String workorderNumber, out String productNumber, out String placementName, out int setupActive, out CheckSetupData[] checkSetupDataArray);
		/// <summary>
		/// serialNumberPos is an int here, while setupCheck above takes serialNumberRefPos as a
		/// String. activateFlag is an int and the int is the only output.
		/// </summary>
		int setupStateChange(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String workOrderNumber, String serialNumber, int serialNumberPos, int activateFlag);
		int setupGetStationSetupDataForMaterialBin(IMSApiSessionContextStruct sessionContext, String stationNumber, String materialBinNumber, String[] setupResultKeys, out String[] setupResultValues);
		/// <summary>
		/// Filters by serial number, part number, location and an int level, with result keys and
		/// out values.
		/// </summary>
		int setupGetSetupDataBySerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String partNumber, String location, int level, String[] setupResultKeys, out String[] setupResultValues);
		/// <summary>
		/// Returns only one String, the setupName, through out.
		/// </summary>
		int setupGetSetupName(IMSApiSessionContextStruct sessionContext, String stationNumber, out String setupName);
		/// <summary>
		/// Takes two upload pairs, material setup and component positions, and gives two out arrays
		/// at the end in that same order.
		/// </summary>
		int setupUpdateMaterialSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String workOrderNumber, String productNumber, String setupName, String[] materialSetupUploadKeys, String[] materialSetupUploadValues, String[] compPositionsUploadKeys, String[] compPositionsUploadValues, out String[] materialSetupResultValues, out String[] compPositionsResultValues);
		/// <summary>
		/// setupFlag is an int and the two dates are longs. It returns setup values and component
		/// values, each shaped by its own key array.
		/// </summary>
		int setupGetMaterialSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, int setupFlag, long setupStartDate, long setupEndDate, String[] setupResultKeys, out String[] setupResultValues, String[] componentResultKeys, out String[] componentResultValues);
		int setupChangeSetupForSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] setupChangeSerialKeys, String[] setupChangeSerialValues, String[] setupChangePartKeys, String[] setupChangePartValues, String[] setupChangeResultKeys, out String[] setupChangeResultValues);
		/// <summary>
		/// Three result key arrays, head, consumer and section, come before three out arrays in the
		/// same order. The header upload is a KeyValue[] and the rest are parallel arrays.
		/// </summary>
		int setupCreatePreSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadUploadData, String[] presetupConsumerUploadKeys, String[] presetupConsumerUploadValues, String[] presetupSectionUploadKeys, String[] presetupSectionUploadValues, String[] presetupHeadResultKeys, String[] presetupConsumerResultKeys, String[] presetupSectionResultKeys, out String[] presetupHeadResultValues, out String[] presetupConsumerResultValues, out String[] presetupSectionResultValues);
		/// <summary>
		/// presetupHeadUploadKeys is typed KeyValue[], not String[], despite its name. Only
		/// consumer and section results come back.
		/// </summary>
		int setupUpdatePreSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, KeyValue[] presetupHeadUploadKeys, String[] presetupConsumerUploadKeys, String[] presetupConsumerUploadValues, String[] presetupSectionUploadKeys, String[] presetupSectionUploadValues, out String[] presetupConsumerResultValues, out String[] presetupSectionResultValues);
		/// <summary>
		/// Five result key arrays come first, in head, consumer, section, position and position
		/// component order, then five out arrays in that same order.
		/// </summary>
		int setupGetPreSetupDetails(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, String[] presetupHeadResultKeys, String[] presetupConsumerResultKeys, String[] presetupSectionResultKeys, String[] presetupPositionResultKeys, String[] presetupPositionComponentResultKeys, out String[] presetupHeadResultValues, out String[] presetupConsumerResultValues, out String[] presetupSectionResultValues, out String[] presetupPositionResultValues, out String[] presetupPositionComponentResultValues);
		int setupSearchPreSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, String[] presetupHeadResultKeys, String[] presetupConsumerResultKeys, String[] presetupSectionResultKeys, out String[] presetupHeadResultValues, out String[] presetupConsumerResultValues, out String[] presetupSectionResultValues);
		/// <summary>
		/// Takes position and position component upload pairs and gives the matching two out arrays
		/// at the end.
		/// </summary>
		int setupUpdatePreSetupPosition(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, String[] presetupPositionUploadKeys, String[] presetupPositionUploadValues, String[] presetupPositionComponentUploadKeys, String[] presetupPositionComponentUploadValues, out String[] presetupPositionResultValues, out String[] presetupPositionComponentResultValues);
		int setupAttachPreSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, String[] presetupAttachPositionUploadKeys, String[] presetupAttachPositionUploadValues, String[] presetupAttachPositionResultKeys, out String[] presetupAttachPositionResultValues);
		int setupGetRequiredMaterialForPreSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, String[] presetupMaterialResultKeys, String[] presetupMaterialAlternativeResultKeys, out String[] presetupMaterialResultValues, out String[] presetupMaterialAlternativeResultValues);
		/// <summary>
		/// Three key arrays, head, position and position component, followed by their three out
		/// arrays in order.
		/// </summary>
		int setupCheckPreSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] presetupHeadFilter, String[] presetupHeadResultKeys, String[] presetupPositionResultKeys, String[] presetupPositionComponentResultKeys, out String[] presetupHeadResultValues, out String[] presetupPositionResultValues, out String[] presetupPositionComponentResultValues);
		/// <summary>
		/// Filtered by a KeyValue[] only, unlike setupGetSetupDataBySerialNumber, which takes
		/// separate scalar filters.
		/// </summary>
		int setupGetSetupDataBySerialNumberRef(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] serialSetupFilter, String[] setupResultKeys, out String[] setupResultValues);

		// Shipping
		int shipRemoveSerialNumberFromShippingLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, String serialNumber, String serialNumberPos, long bookDate);
		/// <summary>
		/// Has the same parameter types and order as shipCheckSerialNumberAddToShippingLot further
		/// down. serialNumberPos is a String in both.
		/// </summary>
		int shipCheckSerialNumberFromShippingLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, String serialNumber, String serialNumberPos);
		/// <summary>
		/// serialNumberPos is an int here, while the remove and check members take it as a String.
		/// A caller reusing a String position must convert it before calling.
		/// </summary>
		int shipAddSerialNumberToShippingLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, String serialNumber, int serialNumberPos, long bookDate);
		/// <summary>
		/// Takes only the lot number and returns only the int, the same signature as
		/// shipActivateShippingLotAtKap on the next line.
		/// </summary>
		int shipDeactivateShippingLotAtKap(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber);
		int shipActivateShippingLotAtKap(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber);
		int shipGetSerialNumberDataForShippingLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, String[] serialNumberResultKeys, out String[] serialNumberResultValues);
		/// <summary>
		/// allowLessQuantity is an int flag before a long bookDate. Returns only the int.
		/// </summary>
		int shipCompleteLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, int allowLessQuantity, long bookDate);
		/// <summary>
		/// The send data is a KeyValue[] placed after the long bookDate.
		/// </summary>
		int shipSendLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, long bookDate, KeyValue[] shippingLotSendValues);
		/// <summary>
		/// functionMode is an int, and the lot data comes back as values shaped by result keys.
		/// </summary>
		int shipReuseCompletedShippingLot(IMSApiSessionContextStruct sessionContext, String stationNumber, int functionMode, String lotNumber, String[] shippingLotResultKeys, out String[] shippingLotResultValues);
		int shipGetShippingLotInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] shippingLotFilters, String[] shippingLotResultKeys, out String[] shippingLotResultValues);
		int shipCheckSerialNumberAddToShippingLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumber, String serialNumber, String serialNumberPos);
		int shipAddChildLotToParentLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumberChild, String lotNumberParent, long bookDate);
		/// <summary>
		/// Child lots go in as a String[], and per-item outcomes come back as a ResultData array
		/// through out.
		/// </summary>
		int shipRemoveChildLots(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumberParent, String[] lotNumbersChild, long bookDate, out ResultData[] resultArray);
		int shipGetChildLotsForParentLot(IMSApiSessionContextStruct sessionContext, String stationNumber, String lotNumberParent, String[] childLotResultKeys, out String[] childLotResultValues);
		/// <summary>
		/// Child lots are passed as a StringStruct array rather than a String[], with both the
		/// current and the new parent lot as Strings.
		/// </summary>
		int shipMoveChildLots(IMSApiSessionContextStruct sessionContext, String stationNumber, StringStruct[] childLotArray, String actualParentLot, String newParentLot, long bookDate, out ResultData[] resultDataArray);
		int shipGetLotFromSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, String[] lotResultKeys, out String[] lotResultValues);
		/// <summary>
		/// Combines the objectType, objectNumber and objectDetail triple with an int
		/// withPackagingRule before the result keys.
		/// </summary>
		int shipGetShippingPrefs(IMSApiSessionContextStruct sessionContext, String stationNumber, int objectType, String objectNumber, String objectDetail, int withPackagingRule, String[] shippingPrefsResultKeys, out String[] shippingPrefsResultValues);

		// SMT (Surface Mount Technology)

		int smtConsumption(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String lineName, String setupName, String productName, String bomVersion, String placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, ref SmtSerialNo[] serialNumbers, ref SmtEvent[] events, ref SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, String workOrderNumber, double cycleTime);
		/// <summary>
		/// Has exactly the same parameter list as smtConsumption above and smtSerialNumberSetup on
		/// the next line. The three serial, event and placement arrays are ref, so the caller must
		/// supply them and may get different arrays back.
		/// </summary>
		int smtEventSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String lineName, String setupName, String productName, String bomVersion, String placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, ref SmtSerialNo[] serialNumbers, ref SmtEvent[] events, ref SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, String workOrderNumber, double cycleTime);
		/// <summary>
		/// Same signature as the two members above. cycleTime is a double here, while several trace
		/// members take a float.
		/// </summary>
		int smtSerialNumberSetup(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String lineName, String setupName, String productName, String bomVersion, String placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, ref SmtSerialNo[] serialNumbers, ref SmtEvent[] events, ref SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, String workOrderNumber, double cycleTime);
		/// <summary>
		/// Has three groups of keys, values and out results, for header, serial number and event.
		/// The placement keys and values come last with no out result array.
		/// </summary>
		int smtSetupData(IMSApiSessionContextStruct sessionContext, String stationNumber, int functionMode, String[] smtSetupHeaderKeys, String[] smtSetupHeaderValues, out String[] smtSetupHeaderResultValues, String[] smtSerialNumberKeys, String[] smtSerialNumberValues, out String[] smtSerialNumberResultValues, String[] smtEventKeys, String[] smtEventValues, out String[] smtEventResultValues, String[] smtPlacementKeys, String[] smtPlacementValues);
		int smtCheckMaterialBin(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] materialBinUploadKeys, String[] materialBinUploadValues, out String[] materialBinResultValues);
		/// <summary>
		/// Takes two upload pairs, serial check and log info, and two result key lists for state
		/// and recipe. It gives four out arrays, each placed right after its own inputs.
		/// </summary>
		int smtSerialNumberCheckIn(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] serialNoCheckUploadKeys, String[] serialNoCheckUploadValues, out String[] serialNoCheckResultValues, String[] logInfoUploadKeys, String[] logInfoUploadValues, out String[] logInfoResultValues, String[] serialNumberStateResultKeys, out String[] serialNumberStateResultValues, String[] recipeResultKeys, out String[] recipeResultValues);

		// Testplan Response
		int trUploadTestplanResult(IMSApiSessionContextStruct sessionContext, string stationNumber, String serialNumber, String serialNumberPos, long bookDate, String[] workStepKeys, String[] workStepValues, out String[] workStepResults, String[] varUploadKeys, String[] varUploadValues, out String[] varUploadResults, String[] varFailUploadKeys, String[] varFailUploadValues, out String[] varFailUploadResults, String[] attribUploadKeys, String[] attribUploadValues, out String[] attribUploadResult, String[] attribFailUploadKeys, String[] attribFailUploadValues, out String[] attribFailUploadResults);

		// Traceability
		int trCheckMergedPartsForSerialNumberComplete(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, int serialNumberPos, int allMergedPartsVisible, int checkMultipleBoard, String[] mergePartsResultKeys, out String[] mergePartsResultValues);
		/// <summary>
		/// The filtered variant of the complete check above: a KeyValue[] replaces the serial
		/// number, position and int flags.
		/// </summary>
		int trCheckMergedPartsForSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mergedPartsFilters, String[] mergePartsResultKeys, out String[] mergePartsResultValues);
		/// <summary>
		/// resolveDirection and resolveLevel are ints, and serialNumberPos is a String here.
		/// </summary>
		int trGetMergeParts(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, int resolveDirection, int resolveLevel, String[] mergePartsResultKeys, out String[] mergePartsResultValues);
		/// <summary>
		/// processLayer and checkMultiBoard are adjacent ints, followed by the serial number and
		/// position as Strings.
		/// </summary>
		int trCheckSerialNumberState(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, int checkMultiBoard, String serialNumber, String serialNumberPos, String[] serialNumberStateResultKeys, out String[] serialNumberStateResultValues);
		/// <summary>
		/// Returns typed SerialNumberStateData records through out for one slave and master
		/// pairing.
		/// </summary>
		int trVerifyMerge(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberSlave, String serialNumberSlavePos, String serialNumberMaster, String serialNumberMasterPos, int checkMultiBoard, out SerialNumberStateData[] serialNumberStateDataArray);
		/// <summary>
		/// bomVersion is an int and level an int. Returns only the int.
		/// </summary>
		int trVerifyMergeProduct(IMSApiSessionContextStruct sessionContext, String stationNumber, String partNumber, int bomVersion, String bomIndex, String serialNumberSlave, int level);
		/// <summary>
		/// lineFlag is an int, and the workorder values come back shaped by the result keys.
		/// </summary>
		int trChangeWorkOrder(IMSApiSessionContextStruct sessionContext, String stationNumber, int lineFlag, String[] workorderResultKeys, out String[] workorderResultValues);
		int trGetStationSetting(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] stationSettingResultKeys, out String[] stationSettingResultValues);
		int trGetSerialNumberInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, String[] serialNumberResultKeys, out String[] serialNumberResultValues);
		int trGetSerialNumberUploadInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumber, String serialNumberPos, int checkProcessStep, String[] uploadInfoResultKeys, out String[] uploadInfoResultValues);
		/// <summary>
		/// duplicateSerialNumber is an int between processLayer and the four serial number strings.
		/// The four strings are in master, master position, slave, slave position order.
		/// </summary>
		int trMergeParts(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, int duplicateSerialNumber, String serialNumberMaster, String serialNumberMasterPos, String serialNumberSlave, String serialNumberSlavePos);
		/// <summary>
		/// Names only the slave serial and position plus a textInfo string. Returns only the int.
		/// </summary>
		int trRemoveMergeParts(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumberSlave, String serialNumberSlavePos, String textInfo);
		/// <summary>
		/// Returns typed SerialNumberData records through out for one reference serial.
		/// </summary>
		int trGetSerialNumberBySerialNumberRef(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberRefPos, out SerialNumberData[] serialNumberArray);
		/// <summary>
		/// serialNumberArray is ref, so the caller must fill it before the call and read it again
		/// afterwards, because the implementation may replace it.
		/// </summary>
		int trSwitchSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberRefPos, ref SwitchSerialNumberData[] serialNumberArray);
		/// <summary>
		/// Puts the long bookDate before the float cycleTime. trUploadFailureAndResultData below
		/// swaps them, and the compiler rejects that swap because a float does not convert
		/// implicitly to a long.
		/// </summary>
		int trUploadState(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumberRef, String serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, String[] serialNumberUploadKeys, String[] serialNumberUploadValues, out String[] serialNumberResultValues);
		/// <summary>
		/// numberOfRecords is an int count, and the serials come back as a SerialNumberData array.
		/// </summary>
		int trGetNextSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String partNumber, int numberOfRecords, out SerialNumberData[] serialNumberArray);
		/// <summary>
		/// cycleTime comes before bookDate here. It takes three upload pairs, measure, failure and
		/// failure slip, and each pair is followed directly by its out result array.
		/// </summary>
		int trUploadFailureAndResultData(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumberRef, String serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, float cycleTime, long bookDate, String[] measureKeys, String[] measureValues, out String[] measureResultValues, String[] failureKeys, String[] failureValues, out String[] failureResultValues, String[] failureSlipKeys, String[] failureSlipValues, out String[] failureSlipResultValues);
		/// <summary>
		/// Returns four result arrays plus eight single values through out. quantity comes back as
		/// a String, lastReportDate as a long and isLocked as an int.
		/// </summary>
		int trGetSerialNumberHistoryData(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, int processLayer, int desolvingSerialNumber, int desolvingLevel, String[] bookingResultKeys, out String[] bookingResultValues, String[] failureDataResultKeys, out String[] failureDataResultValues, String[] failureSlipDataResultKeys, out String[] failureSlipDataResultValues, String[] measureDataResultKeys, out String[] measureDataResultValues, out String workOrderNumber, out String partNumber, out String customerPartNumber, out String partDesc, out String quantity, out long lastReportDate, out String lotNumber, out int isLocked);
		/// <summary>
		/// The three quantities are doubles in pass, fail, scrap order. Returns only the int.
		/// </summary>
		int trUploadPmQuantity(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String workOrderNumber, double passQty, double failQty, double scrapQty);
		/// <summary>
		/// processLayer and functionMode are ints, followed by two KeyValue[] filters before the
		/// result keys.
		/// </summary>
		int trGetProductQuantity(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, int functionMode, KeyValue[] workorderFilters, KeyValue[] filterDataArray, String[] productQuantityResultKeys, out String[] productQuantityResultValues);
		/// <summary>
		/// Takes recipeVersionId and recipeVersionMode as ints. The result data goes up as keys and
		/// values, and only values come back.
		/// </summary>
		int trUploadResultDataAndRecipe(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, int recipeVersionId, String serialNumberRef, String serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, int recipeVersionMode, String[] resultUploadKeys, String[] resultUploadValues, out String[] resultValues);
		/// <summary>
		/// bomVersion is an int and bomVersionErp a String. serialUnitTrace is an int flag after
		/// the long bookDate.
		/// </summary>
		int trUploadStationResult(IMSApiSessionContextStruct sessionContext, String stationNumber, String partNumber, int bomVersion, String bomIndex, String bomVersionErp, String workOrderNumber, long bookDate, int serialUnitTrace, String[] stationResultUploadKeys, String[] stationResultUploadValues, out String[] stationResultValues);
		/// <summary>
		/// Takes a SerialNumberData array as input, not out, along with int flags doUploadState,
		/// serialNumberState and multiplePanel.
		/// </summary>
		int trAssignSerialNumberMergeAndUploadState(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumberRef, String serialNumberRefPos, SerialNumberData[] serialNumberArray, String serialNumberSlave, int doUploadState, int serialNumberState, int multiplePanel);
		/// <summary>
		/// bomVersion is a String here. The SerialNumberData array is again an input, with
		/// activateWorkOrder as an int last.
		/// </summary>
		int trAssignSerialNumberForProductOrWorkOrder(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String partNumber, String bomVersion, String serialNumberRef, String serialNumberRefPos, int processLayer, SerialNumberData[] serialNumberArray, int activateWorkOrder);
		int trActivateWorkOrder(IMSApiSessionContextStruct sessionContext, String stationNumber, String workOrderNumber, String serialNumber, String serialNumberPos, int processLayer, int flag);
		/// <summary>
		/// Returns an int resultPaa and a String infoText through out. model is an int input.
		/// </summary>
		int trTestPaa(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, int processLayer, int model, out int resultPaa, out String infoText);
		/// <summary>
		/// Like trTestPaa, but returns two ints, resultCp and resultCpk, before infoText.
		/// </summary>
		int trTestSpa(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, int processLayer, int model, out int resultCp, out int resultCpk, out String infoText);
		int trGetWorkOrderForStation(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] workorderFilter, String[] workorderResultKeys, out String[] workorderResultValues);
		/// <summary>
		/// serialNumberPos is an int here. allProductEntries and onlyLastEntry are adjacent int
		/// flags.
		/// </summary>
		int trGetResultDataForSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumber, int serialNumberPos, String type, String name, int allProductEntries, int onlyLastEntry, KeyValue[] resultDataFilters, String[] resultDataKeys, out String[] resultDataValues);
		/// <summary>
		/// Has a run of eight int parameters from processLayer to sortFlag after workOrderNumber.
		/// The compiler cannot catch a misordered positional argument among them.
		/// </summary>
		int trGetSerialNumberForWorkOrderAndWorkstep(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String workOrderNumber, int sequenceType, int workstepNumber, int multiplePanel, int state, int maxRows, int confirmFlag, int sortFlag, String[] serialNumberResultKeys, out String[] serialNumberResultValues);
		int trRemoveSerialNumberFromSerialNumberPool(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, String serialNumberPoolName);
		/// <summary>
		/// Returns an int state and two Strings, partNumber and workOrderNumber, through out.
		/// </summary>
		int trAddSerialNumberToSerialNumberPool(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, String serialNumberPoolName, out int state, out String partNumber, out String workOrderNumber);
		/// <summary>
		/// serialNumberPoolType is an int at the end, after four descriptive Strings.
		/// </summary>
		int trCreateSerialNumberPool(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, String serialNumberPoolDesc, String changeOrderNumber, String infoTxt, int serialNumberPoolType);
		int trDeleteSerialNumberPool(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName);
		/// <summary>
		/// Besides the values array it returns thirteen single values through out: Strings, counts
		/// as ints and an int snrPoolState.
		/// </summary>
		int trGetSerialNumberPoolInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, int workOrderInfo, String[] poolInfoResultKeys, out String[] poolInfoResultValues, out String changeOrder, out String partNumber, out String erpBomIndex, out String infoTxtChangeOrder, out String infoTxtSnrPool, out int qtyAssignedSerialNumbers, out int qtyIdentifiedSerialNumbers, out int qtyCOAssignedSerialNumbers, out int snrPoolState, out String snrPoolDescription);
		/// <summary>
		/// startPosition and maxRowCount are ints. It returns hasMore and a separate
		/// outSerialNumberPoolName along with the values.
		/// </summary>
		int trGetPoolSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, String serialNumber, String serialNumberPos, int startPosition, int maxRowCount, int processingStateFlag, int snrStateFlag, String[] poolSerialNumberResultKeys, out String[] poolSerialNumberResultValues, out bool hasMore, out String outSerialNumberPoolName);
		int trGetPools(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, String changeOrder, int snrPoolState, String[] serialNumberPoolResultKeys, out String[] serialNumberPoolResultValues);
		int trIdentifyPoolSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, String serialNumberPoolName);
		/// <summary>
		/// The pool is named separately from the parallel pool keys and values. Results come back
		/// as serialNumberPoolResults.
		/// </summary>
		int trAddSerialNumberToPool(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, String[] serialNumberPoolKeys, String[] serialNumberPoolValues, out String[] serialNumberPoolResults);
		int trChangeSerialNumberPool(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, KeyValue[] serialNumberPoolData);
		/// <summary>
		/// Takes a KeyValue[] of filters and fills five out arrays: variable parameters, variable
		/// fail codes, attribute parameters, attribute parameter values and attribute fail codes.
		/// Each comes right after its key array.
		/// </summary>
		int trGetTestplanData(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, int processLayer, String workorderNumber, KeyValue[] testplanFilters, String[] varParamResultKeys, out String[] varParamResultValues, String[] varFailCodeResultKeys, out String[] varFailCodeResultValues, String[] attribParamResultKeys, out String[] attribParamResultValues, String[] attribParamValueResultKeys, out String[] attribParamValueResultValues, String[] attribFailCodeResultKeys, out String[] attribFailCodeResultValues);
		/// <summary>
		/// functionMode, stateCheck and confirmFlag are adjacent ints.
		/// </summary>
		int trGetNextProductionStep(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumber, String serialNumberPos, int functionMode, int stateCheck, int confirmFlag, String[] productionStepResultKeys, out String[] productionStepResultValues);
		/// <summary>
		/// Master then slave, each given as serial, position and workorder number. Then come the
		/// result keys and their out values.
		/// </summary>
		int trSimulateMerge(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberMaster, String serialNumberMasterPos, String workorderNumberMaster, String serialNumberSlave, String serialNumberSlavePos, String workorderNumberSlave, String[] simulateMergeResultKeys, out String[] simulateMergeResultValues);
		/// <summary>
		/// bomVersion is an int. fromDate and toDate are longs, followed by a measurementNames
		/// array and an int functionMode.
		/// </summary>
		int trGetStationResult(IMSApiSessionContextStruct sessionContext, String stationNumber, String workorderNumber, String partNumber, int bomVersion, String bomIndex, String bomVersionErp, long fromDate, long toDate, String[] measurementNames, int functionMode, String[] stationResultKeys, out String[] stationResultValues);
		/// <summary>
		/// Returns only the int. trCheckUserSkills further down is a separate member that also
		/// returns result values.
		/// </summary>
		int trCheckUserSkill(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String userId, KeyValue[] checkUserSkillFilter);
		/// <summary>
		/// Keeps the bookDate then cycleTime order of trUploadState. The activity data goes up as
		/// keys and values, with one out results array.
		/// </summary>
		int trUploadActivity(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, String serialNumberRef, String serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, String[] activityDataKeys, String[] activityDataValues, out String[] activityDataResults);
		int trGetSerialNumberActivityUploadInfo(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberRefPos, KeyValue[] activityFilter, String[] activityDataResultKeys, out String[] activityDataResultValues);
		int trGetTopFailures(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] trGetTopFailuresFilter, String[] topFailuresResultKeys, out String[] topFailuresResultValues);
		/// <summary>
		/// Both result key arrays come first, failure data then failure slip data, and the two out
		/// arrays follow in that same order.
		/// </summary>
		int trGetCapturedRepairHistoryData(IMSApiSessionContextStruct sessionContext, String stationNumber, int processLayer, KeyValue[] repairHistoryFilter, String[] failureDataResultKey, String[] failureSlipDataResultKey, out String[] failureDataResultValues, out String[] failureSlipDataResultValues);
		int trGetMergeHistory(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] mergedHistoryFilters, String[] mergedHistoryResultKeys, out String[] mergedHistoryResultValues);
		/// <summary>
		/// The master serial goes in as a KeyValue[]. The slave serials and the slave failures are
		/// two upload pairs, each followed by its own out results.
		/// </summary>
		int trUploadFailuresForMergedParts(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] uploadMasterSerialNumberKeys, String[] uploadSlaveSerialNumberKeys, String[] uploadSlaveSerialNumberValues, out String[] uploadSlaveSerialNumberResults, String[] uploadFailuresForSlaveSerialNumberKeys, String[] uploadFailuresForSlaveSerialNumberValues, out String[] uploadFailuresForSlaveSerialNumberResults);
		int trChangePoolSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberPoolName, String[] poolSerialNumberKeys, String[] poolSerialNumberValues, out String[] poolSerialNumberResults);
		/// <summary>
		/// functionMode is an int. The split data goes up as keys and values, and only results come
		/// back.
		/// </summary>
		int trSplitPanel(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberRefPos, int functionMode, String[] splitPanelKeys, String[] splitPanelValues, out String[] splitPanelResults);
		/// <summary>
		/// The workorder data is a KeyValue[] with its own result keys and out values. A second
		/// pair of serial number keys and values then gets its own out array.
		/// </summary>
		int trAddExternalSerialNumber(IMSApiSessionContextStruct sessionContext, String stationNumber, String serialNumberRef, String serialNumberRefPos, int serialNumberState, long bookDate, float cycleTime, KeyValue[] workOrderUploadData, String[] workOrderResultKeys, out String[] workOrderResultValues, String[] serialNumberUploadKeys, String[] serialNumberUploadValues, out String[] serialNumberResultValues);
		int trAssignSerialnumberToOrderCluster(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] orderClusterSerialnumberHeader, String[] orderClusterSerialnumberAssignKeys, String[] orderClusterSerialnumberAssignValues, out String[] orderClusterSerialnumberAssignResultValues);
		/// <summary>
		/// Takes only a KeyValue[] and returns only the int, like trActivateWorkstep below.
		/// </summary>
		int trActivateOrderCluster(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] orderClusterActivateData);
		int trGetMultiStationSettings(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] stationMultiSettingsResultKeys, out String[] stationMultiSettingsResultValues);
		int trActivateWorkstep(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] activateWorkstepKeys);
		/// <summary>
		/// Passing data comes as parallel keys and values, with a separate result key list shaping
		/// the out values.
		/// </summary>
		int trSerialNumberPassing(IMSApiSessionContextStruct sessionContext, String stationNumber, String[] serialNumberPassingKeys, String[] serialNumberPassingValues, String[] serialNumberPassingResultKeys, out String[] serialNumberPassingResultValues);
		int trCheckUserSkills(IMSApiSessionContextStruct sessionContext, String stationNumber, KeyValue[] checkUserSkillsFilter, String[] checkUserSkillsResultKeys, out String[] checkUserSkillsResultValues);

		// Floor-Life
		int mslBeginDryObject(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslBeginDryEventParams, String[] mslObjectKeys, String[] mslObjectValues, out String[] mslResultValues);
		/// <summary>
		/// Has exactly the same parameters as mslStartObjectExpiration and mslStopObjectExpiration
		/// below. mslBeginDryObject above differs only in naming its KeyValue[]
		/// mslBeginDryEventParams.
		/// </summary>
		int mslEndDryObject(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslEventParams, String[] mslObjectKeys, String[] mslObjectValues, out String[] mslResultValues);
		int mslStartObjectExpiration(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslEventParams, String[] mslObjectKeys, String[] mslObjectValues, out String[] mslResultValues);
		int mslStopObjectExpiration(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslEventParams, String[] mslObjectKeys, String[] mslObjectValues, out String[] mslResultValues);
		/// <summary>
		/// objectType is an int filter next to a KeyValue[] of info filters.
		/// </summary>
		int mslGetObjectInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, KeyValue[] mslInfoFilters, String[] mslInfoResultKeys, out String[] mslInfoResultValues);
		/// <summary>
		/// Returns two result sets from one filter, worst-case minimum dry time and minimum dry
		/// time, each after its own key array.
		/// </summary>
		int mslGetMinDryTimeForSerialnumber(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslInfoFilters, String[] mslWorstCaseMinDryTimeResultKeys, out String[] mslWorstCaseMinDryTimeResultValues, String[] mslMinDryTimeResultKeys, out String[] mslMinDryTimeResultValues);

		// Production
		int pmUploadQuantityAndFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bookingFailureData, String[] failureDataUploadKeys, String[] failureDataUploadValues, out String[] failureDataUploadResultValues);
		/// <summary>
		/// Filtered by a KeyValue[] with one result key list and its out values.
		/// </summary>
		int pmGetFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] failureDataFilters, String[] failureDataResultKeys, out String[] failureDataResultValues);
		/// <summary>
		/// dateFrom and dateTo are longs, and functionMode is an int. It takes a KeyValue[] filter
		/// plus parallel filter keys and values.
		/// </summary>
		int pmGetProductQuantity(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, long dateFrom, long dateTo, int functionMode, KeyValue[] productQuantityFilters, String[] filterDataKeys, String[] filterDataValues, String[] productQuantityResultKeys, out String[] productQuantityResultValues);
		/// <summary>
		/// The only pm member that returns an id: bookingId comes back as a long through out. The
		/// booking failures go up as parallel keys and values.
		/// </summary>
		int pmUploadBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmUploadBookingData, String[] pmBookingFailureKeys, String[] pmBookingFailureValues, out long bookingId);
		/// <summary>
		/// Has the same shape as pmUploadBooking but no out bookingId. Which booking is meant can
		/// only travel inside the KeyValue[] update data.
		/// </summary>
		int pmUpdateBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmUpdateBookingData, String[] pmBookingFailureKeys, String[] pmBookingFailureValues);
		/// <summary>
		/// Returns booking values and booking failure values, each after its own key array, and
		/// then hasMore.
		/// </summary>
		int pmGetBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmBookingFilters, String[] pmBookingResultKeys, out String[] pmBookingResultValues, String[] pmBookingFailureKeys, out String[] pmBookingFailureValues, out bool hasMore);
		/// <summary>
		/// Like pmUploadQuantityAndFailureData but with a second KeyValue[], failureTallyCardData,
		/// before the failure upload keys.
		/// </summary>
		int pmUploadQuantityFailureTallyCardAndFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bookingFailureData, KeyValue[] failureTallyCardData, String[] failureDataUploadKeys, String[] failureDataUploadValues, out String[] failureDataUploadResultValues);
		/// <summary>
		/// Returns tally card values and tally card failure values, each placed right after its own
		/// key array.
		/// </summary>
		int pmGetFailureTallyCard(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] failureTallyCardFilters, String[] failureTallyCardKeys, out String[] failureTallyCardResultValues, String[] failureTallyCardFailureKeys, out String[] failureTallyCardFailureResultValues);

		// Transportation
		int crpManageRoute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] routeUploadKeyValues, String[] routeSegmentUploadKeys, String[] routeSegmentUploadValues, out String[] routeSegmentUploadResult, String[] routeSegmentTransportOrderUploadKeys, String[] routeSegmentTransportOrderUploadValues, out String[] routeSegmentTransportOrderUploadResult);
		/// <summary>
		/// Returns three result sets, route, route segment and route segment transport order, each
		/// after its own key array.
		/// </summary>
		int crpGetRoute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] routeFilter, String[] routeResultKeys, out String[] routeResultValues, String[] routeSegmentResultKeys, out String[] routeSegmentResultValues, String[] routeSegmentTransportOrderResultKeys, out String[] routeSegmentTransportOrderResultValues);
		/// <summary>
		/// Takes three upload pairs, production order, picking item and commission item, and
		/// returns only the int. crpChangeTransportOrder on the next line adds an out result after
		/// each pair.
		/// </summary>
		int crpCreateTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderUploadKeyValues, String[] productionOrderUploadKeys, String[] productionOrderUploadValues, String[] pickingItemUploadKeys, String[] pickingItemUploadValues, String[] commissionItemUploadKeys, String[] commissionItemUploadValues);
		/// <summary>
		/// Each upload pair is followed by its own out result array in production order, picking
		/// item, commission item order.
		/// </summary>
		int crpChangeTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderUploadKeyValues, String[] productionOrderUploadKeys, String[] productionOrderUploadValues, out String[] productionOrderUploadResult, String[] pickingItemUploadKeys, String[] pickingItemUploadValues, out String[] pickingItemUploadResult, String[] commissionItemUploadKeys, String[] commissionItemUploadValues, out String[] commissionItemUploadResult);
		/// <summary>
		/// Four result sets from one KeyValue[] filter, each out array right after its key array:
		/// transport order, production order, picking item and commission item.
		/// </summary>
		int crpGetTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderFilterKeyValues, String[] transportOrderResultKeys, out String[] transportOrderResultValues, String[] productionOrderResultKeys, out String[] productionOrderResultValues, String[] pickingItemResultKeys, out String[] pickingItemResultValues, String[] commissionItemResultKeys, out String[] commissionItemResultValues);

		// APS
		int apsGetWorkorders(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkordersFilters, String[] apsGetWorkordersResultKeys, out String[] apsGetWorkordersResultValues, out bool hasMore);
		/// <summary>
		/// Every aps member ends with an out hasMore after its values. The caller has to read both
		/// outputs.
		/// </summary>
		int apsGetWorkorderDetails(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkorderDetailsFilters, String[] apsGetWorkorderDetailResultKeys, out String[] apsGetWorkorderDetailResultValues, out bool hasMore);
		/// <summary>
		/// Takes two filters and two result sets: the detail filter and result keys, then a
		/// separate optimization filter and its result keys, each followed by its out values.
		/// </summary>
		int apsGetWorkorderDetailsOptGroup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkorderDetailsOptGroupFilters, String[] apsGetWorkorderDetailsOptGroupResultKeys, out String[] apsGetWorkorderDetailsOptGroupResultValues, KeyValue[] apsWorkorderOptimizationFilters, String[] apsWorkorderOptimizationResultDataKeys, out String[] apsWorkorderOptimizationResultDataValues, out bool hasMore);
		int apsGetStations(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetStationsFilters, String[] apsGetStationsResultKeys, out String[] apsGetStationsResultValues, out bool hasMore);
		int apsGetWorkers(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkersFilters, String[] apsGetWorkersResultKeys, out String[] apsGetWorkersResultValues, out bool hasMore);
		int apsGetWorkergroups(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkergroupsFilters, String[] apsGetWorkergroupsResultKeys, out String[] apsGetWorkergroupsResultValues, out bool hasMore);
		/// <summary>
		/// Same shape as the other aps members: a KeyValue[] filter, result keys, out values and
		/// hasMore.
		/// </summary>
		int apsGetEquipments(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetEquipmentsFilters, String[] apsGetEquipmentsResultKeys, out String[] apsGetEquipmentsResultValues, out bool hasMore);

		// ClientApi
		int clientapiGetSite(IMSApiSessionContextStruct sessionContext, String filterJson, out String resultJson);
        /// <summary>
        /// The clientapi members exchange JSON text instead of arrays. The filter goes in as a
        /// String, and the result comes back as one out String named resultJson.
        /// </summary>
        int clientapiGetSiteHistory(IMSApiSessionContextStruct sessionContext, String filterJson, out String resultJson);
        /// <summary>
        /// Looks up a single site by a long id rather than by a JSON filter.
        /// </summary>
        int clientapiFindSite(IMSApiSessionContextStruct sessionContext, long id, out String resultJson);
        /// <summary>
        /// The site to create is passed as one String, and the outcome returns as resultJson.
        /// </summary>
        int clientapiCreateSite(IMSApiSessionContextStruct sessionContext, String site, out String resultJson);
        /// <summary>
        /// Adds a changeComment String after the site text. It is the only clientapi member with
        /// two String inputs.
        /// </summary>
        int clientapiUpdateSite(IMSApiSessionContextStruct sessionContext, String site, String changeComment, out String resultJson);

        /// <summary>
        /// Same JSON filter in and JSON text out shape as clientapiGetSite.
        /// </summary>
        int clientapiGetCell(IMSApiSessionContextStruct sessionContext, String filterJson, out String resultJson);
        /// <summary>
        /// Looks up one cell by a long id.
        /// </summary>
        int clientapiFindCell(IMSApiSessionContextStruct sessionContext, long id, out String resultJson);

        /// <summary>
        /// Filters machine groups by a long cellId rather than by a JSON filter. The id taken by
        /// clientapiFindCell has the same long type.
        /// </summary>
        int clientapiGetMachineGroup(IMSApiSessionContextStruct sessionContext, long cellId, out String resultJson);
        /// <summary>
        /// Looks up one machine group by a long id.
        /// </summary>
        int clientapiFindMachineGroup(IMSApiSessionContextStruct sessionContext, long id, out String resultJson);

        /// <summary>
        /// Same JSON filter in and JSON text out shape as the other clientapi get members.
        /// </summary>
        int clientapiGetStation(IMSApiSessionContextStruct sessionContext, String filterJson, out String resultJson);
        /// <summary>
        /// Looks up one station by a long id.
        /// </summary>
        int clientapiFindStation(IMSApiSessionContextStruct sessionContext, long id, out String resultJson);

        /// <summary>
        /// Bookings are queried through a JSON filter String, with the result returned as JSON
        /// text.
        /// </summary>
        int clientapiGetBooking(IMSApiSessionContextStruct sessionContext, String filterJson, out String resultJson);
        /// <summary>
        /// Users are queried the same way, with a JSON filter String in and resultJson out.
        /// </summary>
        int clientapiGetUser(IMSApiSessionContextStruct sessionContext, String filterJson, out String resultJson);
    } // End of IIMSApiDotNet
}
