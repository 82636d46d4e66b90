/*
 * Declares the operations of the imsapi remote service, grouped by method-name prefix: advice,
 * attrib, batch, config, custom, eda, equ, exec, imsapi, lock, mda, mdata, mdc, ml, reg, setup,
 * ship, smt, tr, msl, pm, aps, crp and clientapi. Each method returns its own type, named Result_
 * plus the method name. Apart from regLogin, which takes an IMSApiSessionValidationStruct, every
 * method takes an IMSApiSessionContextStruct first, so one session context goes into every call
 * after login. Most methods then take a station number or name and pass inputs as scalars,
 * KeyValue[] filters, separate key and value string arrays, or result key arrays. Being an
 * interface, it holds no state.
 */
using System;
using System.Xml.Serialization;
using com.daltenor.artes.ihas;
using com.daltenor.mes.imsapi.domain.container;

namespace com.daltenor.mes.imsapi.domain
{
	/// <summary>
	/// The ServiceDescription attribute tags the interface with the two path strings "/imsapi" and
	/// "/service". The interface is internal, and any change to a signature changes the contract
	/// that every implementer and caller compiles against.
	/// </summary>
	[ServiceDescription("/imsapi", "/service")]
	internal interface IMSApiService
	{
		/// <summary>
		/// The three switches are real bools here, while many operations further down pass switches
		/// as int flags. ignoreStationNumber, checkStationGroup and checkPartGroup are adjacent
		/// bools, so a call that swaps them still compiles. adviceFilters is a KeyValue[] rather
		/// than a pair of string arrays.
		/// </summary>
		Result_adviceGetAdvice
				adviceGetAdvice
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , bool ignoreStationNumber
				 , bool checkStationGroup
				 , bool checkPartGroup
				 , KeyValue[] adviceFilters
				);

		/// <summary>
		/// userName and password are adjacent plain strings, and adviceId and confirmationStatus
		/// are adjacent ints. The compiler catches neither pair being swapped. adviceEditTextArray
		/// is a bare string list with no matching key array.
		/// </summary>
		Result_adviceConfirmAdvice
				adviceConfirmAdvice
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String userName
				 , String password
				 , int adviceId
				 , int confirmationStatus
				 , String[] adviceEditTextArray
				);

		/// <summary>
		/// objectType is an int code that recurs across the attrib, eda, lock, mda, ship and msl
		/// operations, and nothing in the signature ties a given value to a kind of object.
		/// attributeCode, attributeDesc and uniquenessType are three adjacent strings, so their
		/// order matters.
		/// </summary>
		Result_attribCreateAttribute
				attribCreateAttribute
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String attributeCode
				 , String attributeDesc
				 , String uniquenessType
				);

		/// <summary>
		/// Same parameter list as attribAppendAttributeValues, so one argument set can be built
		/// once and passed to either method, and exchanging the two method names still compiles.
		/// Attribute data is split into attributeUploadKeys and attributeUploadValues, and the
		/// signature does not force their lengths to match. allowOverWrite is an int flag, not a
		/// bool, and bookDate is a long.
		/// </summary>
		Result_attribCheckAttributeValues
				attribCheckAttributeValues
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , long bookDate
				 , int allowOverWrite
				 , String[] attributeUploadKeys
				 , String[] attributeUploadValues
				);

		/// <summary>
		/// Identical in shape to attribCheckAttributeValues; only the method name tells the two
		/// apart at a call site.
		/// </summary>
		Result_attribAppendAttributeValues
				attribAppendAttributeValues
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , long bookDate
				 , int allowOverWrite
				 , String[] attributeUploadKeys
				 , String[] attributeUploadValues
				);

		/// <summary>
		/// Names a single attributeCode and a single attributeValueKey as plain strings, unlike the
		/// array-based append. The objectType, objectNumber and objectDetail triple matches the one
		/// used by the neighbouring read and write calls.
		/// </summary>
		Result_attribRemoveAttributeValue
				attribRemoveAttributeValue
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , String attributeCode
				 , String attributeValueKey
				);

		/// <summary>
		/// attributeCodeArray and attributeResultKeys are both String[], with the int allMergeLevel
		/// between them, so passing the two arrays in each other's place compiles.
		/// </summary>
		Result_attribGetAttributeValues
				attribGetAttributeValues
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , String[] attributeCodeArray
				 , int allMergeLevel
				 , String[] attributeResultKeys
				);

		/// <summary>
		/// Goes in the other direction from attribGetAttributeValues: it starts from one attribute
		/// code and value and is named for finding objects of objectType. maxRows is a positional
		/// int placed just before the KeyValue[] attributeFilters.
		/// </summary>
		Result_attribGetObjectsForAttributeValues
				attribGetObjectsForAttributeValues
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String attributeCode
				 , String attributeValue
				 , int maxRows
				 , KeyValue[] attributeFilters
				 , String[] objectResultKeys
				);

		/// <summary>
		/// One KeyValue[] filter is followed by four result key arrays, for class, class type,
		/// class item and class item condition. All four are String[] in a row, so their order is
		/// the only thing that distinguishes them.
		/// </summary>
		Result_attribGetAttributeClass
				attribGetAttributeClass
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeClassFilter
				 , String[] classResultKeys
				 , String[] classTypeResultKeys
				 , String[] classItemResultKeys
				 , String[] classItemConditionResultKeys
				);

		/// <summary>
		/// The smallest of the condition operations: one KeyValue[] filter and one result key
		/// array.
		/// </summary>
		Result_attribGetAttributeCondition
				attribGetAttributeCondition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeConditionFilter
				 , String[] conditionResultKeys
				);

		/// <summary>
		/// The condition arrives as conditionKeys and conditionValues with no KeyValue[] argument;
		/// attribManageAttributeCondition takes the same two arrays but puts a KeyValue[] filter in
		/// front of them.
		/// </summary>
		Result_attribCreateAttributeCondition
				attribCreateAttributeCondition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] conditionKeys
				 , String[] conditionValues
				);

		/// <summary>
		/// The only structural difference from attribCreateAttributeCondition is the leading
		/// attributeCodeFilter; the two string arrays keep the same names and order.
		/// </summary>
		Result_attribManageAttributeCondition
				attribManageAttributeCondition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeCodeFilter
				 , String[] conditionKeys
				 , String[] conditionValues
				);

		/// <summary>
		/// Removal data is passed only as attributeRemoveKeys and attributeRemoveValues, with no
		/// filter and no result keys.
		/// </summary>
		Result_attribRemoveAttributeClassValue
				attribRemoveAttributeClassValue
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] attributeRemoveKeys
				 , String[] attributeRemoveValues
				);

		/// <summary>
		/// The whole change is carried in one KeyValue[], attributeClassData, with no result key
		/// array.
		/// </summary>
		Result_attribEditAttributeClassState
				attribEditAttributeClassState
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeClassData
				);

		/// <summary>
		/// A KeyValue[] filter is followed by classCreateKeys, classCreateValues and
		/// classCreateResultKeys, three String[] in a row whose positions are not checked by type.
		/// </summary>
		Result_attribCreateAttributeClass
				attribCreateAttributeClass
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeClassCreateFilter
				 , String[] classCreateKeys
				 , String[] classCreateValues
				 , String[] classCreateResultKeys
				);

		/// <summary>
		/// Identical in shape to attribManageAttributeClassCondition, down to the filter parameter
		/// name attributeClassManageAttributeFilter; only the method name and the two array names
		/// differ.
		/// </summary>
		Result_attribManageAttributeClassAttribute
				attribManageAttributeClassAttribute
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeClassManageAttributeFilter
				 , String[] classAttributeKeys
				 , String[] classAttributeValues
				);

		/// <summary>
		/// The filter parameter keeps the name attributeClassManageAttributeFilter even in this
		/// condition variant; the key and value arrays are the part that is named for conditions.
		/// </summary>
		Result_attribManageAttributeClassCondition
				attribManageAttributeClassCondition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeClassManageAttributeFilter
				 , String[] classConditionKeys
				 , String[] classConditionValues
				);

		/// <summary>
		/// attribCreateAttributeCode and attribUpdateAttributeCode share an identical parameter
		/// list of codeKeys and codeValues, so the method name alone tells create from update.
		/// </summary>
		Result_attribCreateAttributeCode
				attribCreateAttributeCode
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] codeKeys
				 , String[] codeValues
				);

		/// <summary>
		/// Same signature as attribCreateAttributeCode.
		/// </summary>
		Result_attribUpdateAttributeCode
				attribUpdateAttributeCode
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] codeKeys
				 , String[] codeValues
				);

		/// <summary>
		/// A KeyValue[] filter is followed by two result key arrays, one for codes and one for
		/// their conditions, in that order.
		/// </summary>
		Result_attribGetAttributeCode
				attribGetAttributeCode
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeCodeFilter
				 , String[] codeResultKeys
				 , String[] conditionResultKeys
				);

		/// <summary>
		/// Takes only a KeyValue[] filter after the station, with no upload arrays and no result
		/// keys.
		/// </summary>
		Result_attribCreateAttributeCodeByCatalog
				attribCreateAttributeCodeByCatalog
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeCodeFilter
				);

		/// <summary>
		/// Combines a KeyValue[] filter with a separate pair of search key and value arrays and
		/// then a result key array, three String[] in succession.
		/// </summary>
		Result_attribGetAllAttributeValue
				attribGetAllAttributeValue
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeValueSearchFilter
				 , String[] attributeValueSearchKeys
				 , String[] attributeValueSearchValues
				 , String[] attributeValueResultKeys
				);

		/// <summary>
		/// Same shape as attribGetAllAttributeValue: a KeyValue[] followed by a key array, a value
		/// array and result keys.
		/// </summary>
		Result_attribGetAttributeValuesForObjectType
				attribGetAttributeValuesForObjectType
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeFilterKeys
				 , String[] attributeFilterArrayKeys
				 , String[] attributeFilterArrayValues
				 , String[] attributeResultKeys
				);

		/// <summary>
		/// Uses the object triple plus attributeCodeArray, then a KeyValue[] history filter and its
		/// result keys.
		/// </summary>
		Result_attribGetAttributeHistory
				attribGetAttributeHistory
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , String[] attributeCodeArray
				 , KeyValue[] attributeHistoryFilter
				 , String[] attributeHistoryResultKeys
				);

		/// <summary>
		/// Five strings in a row, workOrderNumber, partNumber, bomVersion, bomIndex and
		/// bomVersionErp, come before processLayer, so a swap among them compiles. bomVersion is a
		/// String here, while mdataGetProductInfo, trVerifyMergeProduct, trUploadStationResult and
		/// trGetStationResult take it as int. quantity is a double and activateWorkOrder an int
		/// flag.
		/// </summary>
		Result_batchAssignBatchNumberToWorkOrder
				batchAssignBatchNumberToWorkOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String partNumber
				 , String bomVersion
				 , String bomIndex
				 , String bomVersionErp
				 , int processLayer
				 , String batchNumber
				 , double quantity
				 , int activateWorkOrder
				);

		/// <summary>
		/// registerDate is a long, like the other date parameters in this interface, and
		/// ignoreBatchComplete is an int flag rather than a bool.
		/// </summary>
		Result_batchRegisterBatch
				batchRegisterBatch
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String batchNumber
				 , int processLayer
				 , int ignoreBatchComplete
				 , long registerDate
				);

		/// <summary>
		/// Differs from batchRegisterBatch by taking batchTotalQuantity as a double and
		/// batchComplete as an int in place of ignoreBatchComplete. batchUnregBatch further down
		/// takes the same kind of request as a single KeyValue[].
		/// </summary>
		Result_batchUnregisterBatch
				batchUnregisterBatch
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String batchNumber
				 , int processLayer
				 , double batchTotalQuantity
				 , int batchComplete
				 , long unregisterDate
				);

		/// <summary>
		/// Identical in shape to batchMergeBatch: a reference and position serial, the batch,
		/// processLayer, a double usedBatchQuantity and two int flags. Only the method name
		/// separates splitting from merging.
		/// </summary>
		Result_batchSplitBatchNumberToSerialNumber
				batchSplitBatchNumberToSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberPos
				 , String batchNumber
				 , int processLayer
				 , double usedBatchQuantity
				 , int duplicateSerialNumber
				 , int ignoreBatchComplete
				);

		/// <summary>
		/// Same parameter list as batchSplitBatchNumberToSerialNumber.
		/// </summary>
		Result_batchMergeBatch
				batchMergeBatch
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberPos
				 , String batchNumber
				 , int processLayer
				 , double usedBatchQuantity
				 , int duplicateSerialNumber
				 , int ignoreBatchComplete
				);

		/// <summary>
		/// Takes no batch number at all, only the station, processLayer and the result key list.
		/// </summary>
		Result_batchGetRegisteredBatch
				batchGetRegisteredBatch
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String[] batchResultKeys
				);

		/// <summary>
		/// A KeyValue[] filter followed by a result key array, the common query shape.
		/// </summary>
		Result_batchGetBatchInfo
				batchGetBatchInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] batchInfoFilter
				 , String[] batchInfoResultKeys
				);

		/// <summary>
		/// Key/value counterpart of batchUnregisterBatch: the whole request is one KeyValue[] with
		/// no separate scalars.
		/// </summary>
		Result_batchUnregBatch
				batchUnregBatch
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] batchUploadKeyValues
				);

		/// <summary>
		/// The config operations take no station number; each begins with a KeyValue[] named
		/// options. configCreateParameters and configUpdateParameters share this exact signature.
		/// </summary>
		Result_configCreateParameters
				configCreateParameters
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , String[] parameterUploadKeys
				 , String[] parameterUploadValues
				 , String[] parameterResultKeys
				);

		/// <summary>
		/// Same signature as configCreateParameters.
		/// </summary>
		Result_configUpdateParameters
				configUpdateParameters
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , String[] parameterUploadKeys
				 , String[] parameterUploadValues
				 , String[] parameterResultKeys
				);

		/// <summary>
		/// configGetParameters and configDeleteParameters have identical signatures, so an argument
		/// list built for reading works unchanged for deleting; only the method name differs.
		/// </summary>
		Result_configGetParameters
				configGetParameters
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , KeyValue[] parameterFilter
				 , String[] parameterResultKeys
				);

		/// <summary>
		/// Same parameters as configGetParameters.
		/// </summary>
		Result_configDeleteParameters
				configDeleteParameters
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , KeyValue[] parameterFilter
				 , String[] parameterResultKeys
				);

		/// <summary>
		/// configContext sits between options and parameterFilter, three KeyValue[] in a row whose
		/// order is not checked by type. Two result key arrays follow, parameterResultKeys and then
		/// resultKeys.
		/// </summary>
		Result_configGetValues
				configGetValues
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , KeyValue[] configContext
				 , KeyValue[] parameterFilter
				 , String[] parameterResultKeys
				 , String[] resultKeys
				);

		/// <summary>
		/// configUpdateValues and configDeleteValues share one signature: options, configContext,
		/// an upload key and value pair, and resultKeys.
		/// </summary>
		Result_configUpdateValues
				configUpdateValues
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , KeyValue[] configContext
				 , String[] uploadKeys
				 , String[] uploadValues
				 , String[] resultKeys
				);

		/// <summary>
		/// Same parameter list as configUpdateValues.
		/// </summary>
		Result_configDeleteValues
				configDeleteValues
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , KeyValue[] configContext
				 , String[] uploadKeys
				 , String[] uploadValues
				 , String[] resultKeys
				);

		/// <summary>
		/// Takes only options and a dimensionFilter, both KeyValue[], with no result key list.
		/// </summary>
		Result_configGetDimensionValues
				configGetDimensionValues
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] options
				 , KeyValue[] dimensionFilter
				);

		/// <summary>
		/// The operation to run is selected by the methodName string and its arguments come as an
		/// untyped String[] inArgs, so the compiler checks neither the name nor the number or types
		/// of the arguments.
		/// </summary>
		Result_customFunction
				customFunction
				(IMSApiSessionContextStruct sessionContext
				 , String methodName
				 , String[] inArgs
				);

		/// <summary>
		/// The custom database operations take stationName rather than the stationNumber most other
		/// methods use; both are strings, so only the parameter name differs.
		/// </summary>
		Result_customGetDbObjectMetaData
				customGetDbObjectMetaData
				(IMSApiSessionContextStruct sessionContext
				 , String stationName
				 , KeyValue[] dbObjectFilterKeyValues
				 , String[] dbColumnMetaDataResultKeys
				);

		/// <summary>
		/// Column filters and column ordering each come as a key and value array pair, followed by
		/// dbColumnResultKeys: five String[] in sequence after the KeyValue[] search argument.
		/// </summary>
		Result_customGetDbObjectData
				customGetDbObjectData
				(IMSApiSessionContextStruct sessionContext
				 , String stationName
				 , KeyValue[] dbObjectSearchKeyValues
				 , String[] dbColumnFilterKeys
				 , String[] dbColumnFilterValues
				 , String[] dbColumnOrderKeys
				 , String[] dbColumnOrderValues
				 , String[] dbColumnResultKeys
				);

		/// <summary>
		/// One call carries three groups after dbObjectModifyKeyValues: insert keys, values and
		/// result keys, then update keys, values and result keys, then delete filter keys and
		/// values. That is eight String[] in a row, so every position has to be kept exactly.
		/// </summary>
		Result_customModifyDbObjectData
				customModifyDbObjectData
				(IMSApiSessionContextStruct sessionContext
				 , String stationName
				 , KeyValue[] dbObjectModifyKeyValues
				 , String[] dbColumnInsertKeys
				 , String[] dbColumnInsertValues
				 , String[] dbColumnInsertResultKeys
				 , String[] dbColumnUpdateKeys
				 , String[] dbColumnUpdateValues
				 , String[] dbColumnUpdateResultKeys
				 , String[] dbRowDeleteFilterKeys
				 , String[] dbRowDeleteFilterValues
				);

		/// <summary>
		/// Takes no station; a KeyValue[] filter is followed by four result key arrays, for
		/// function info, parameter info, return info and error codes.
		/// </summary>
		Result_customGetFunctionInfo
				customGetFunctionInfo
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] functionInfoFilterKeyValues
				 , String[] functionInfoResultKeys
				 , String[] parameterInfoResultKeys
				 , String[] returnInfoResultKeys
				 , String[] errorCodeResultKeys
				);

		/// <summary>
		/// Takes no station; one KeyValue[] filter and the function info result keys.
		/// </summary>
		Result_customGetFunctions
				customGetFunctions
				(IMSApiSessionContextStruct sessionContext
				 , KeyValue[] functionFilterKeyValues
				 , String[] functionInfoResultKeys
				);

		/// <summary>
		/// The object triple is followed by an int functionMode and then a filter key and value
		/// pair plus result keys.
		/// </summary>
		Result_edaGetNextFreeExternalData
				edaGetNextFreeExternalData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , int functionMode
				 , String[] nextFreeExternalDataFilterKeys
				 , String[] nextFreeExternalDataFilterValues
				 , String[] nextFreeExternalDataResultKeys
				);

		/// <summary>
		/// Uses the same object triple as edaGetNextFreeExternalData, followed by an upload key and
		/// value pair and no result keys.
		/// </summary>
		Result_edaAssignExternalData
				edaAssignExternalData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , String[] assignExternalDataUploadKeys
				 , String[] assignExternalDataUploadValues
				);

		/// <summary>
		/// edaGetObjectsForExternalData and edaGetExternalDataForObject share one shape of filter
		/// keys, filter values and result keys; the method name alone sets the direction of the
		/// lookup.
		/// </summary>
		Result_edaGetObjectsForExternalData
				edaGetObjectsForExternalData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] objectExternalDataFilterKeys
				 , String[] objectExternalDataFilterValues
				 , String[] objectExternalDataResultKeys
				);

		/// <summary>
		/// Same parameter list as edaGetObjectsForExternalData.
		/// </summary>
		Result_edaGetExternalDataForObject
				edaGetExternalDataForObject
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] externalDataFilterKeys
				 , String[] externalDataFilterValues
				 , String[] externalDataResultKeys
				);

		/// <summary>
		/// partGroupArray and partNumberArray are separate String[] next to each other, followed by
		/// a KeyValue[] and then externalDataValues; functionMode is an int placed before them.
		/// </summary>
		Result_edaManageExternalData
				edaManageExternalData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int functionMode
				 , String[] partGroupArray
				 , String[] partNumberArray
				 , KeyValue[] manageExternalData
				 , String[] externalDataValues
				);

		/// <summary>
		/// workOrderNumber, serialNumber and partNumber are adjacent strings, and
		/// returnFailuresOnly is an int flag rather than a bool.
		/// </summary>
		Result_equCheckEquipmentData
				equCheckEquipmentData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String serialNumber
				 , String partNumber
				 , int processLayer
				 , int returnFailuresOnly
				 , String[] equipmentResultKeys
				);

		/// <summary>
		/// serialNumber comes before workOrderNumber here, the reverse of equCheckEquipmentData and
		/// equGetRequiredEquipmentData. Both are strings, so arguments copied from those calls
		/// compile even when the two end up swapped. setupFlag is an int.
		/// </summary>
		Result_equUpdateEquipmentData
				equUpdateEquipmentData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int setupFlag
				 , String serialNumber
				 , String workOrderNumber
				 , int processLayer
				 , String[] equipmentUploadKeys
				 , String[] equipmentUploadValues
				);

		/// <summary>
		/// The setup query takes a KeyValue[] filter and a result key list, with no scalar work
		/// order or serial arguments.
		/// </summary>
		Result_equGetSetupEquipmentData
				equGetSetupEquipmentData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] equipmentSetupFilters
				 , String[] equipmentSetupResultKeys
				);

		/// <summary>
		/// Same leading strings as equCheckEquipmentData, in the same order, with pmGroup as an
		/// extra string just before the result keys.
		/// </summary>
		Result_equGetRequiredEquipmentData
				equGetRequiredEquipmentData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String serialNumber
				 , String partNumber
				 , int processLayer
				 , String pmGroup
				 , String[] equipmentResultKeys
				);

		/// <summary>
		/// Filter and result key form of the required-equipment query, with no positional work
		/// order or serial arguments.
		/// </summary>
		Result_equGetRequiredEquipmentDetail
				equGetRequiredEquipmentDetail
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] requiredEquipmentFilterKeys
				 , String[] requiredEquipmentResultKeys
				);

		/// <summary>
		/// Takes workOrderNumber before serialNumber, matching equCheckEquipmentData but not
		/// equUpdateEquipmentData.
		/// </summary>
		Result_equRemoveEquipment
				equRemoveEquipment
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String serialNumber
				 , int processLayer
				);

		/// <summary>
		/// equipmentNo, equipmentIndex and location are three adjacent strings, so their order is
		/// not checked by type.
		/// </summary>
		Result_equSetLocation
				equSetLocation
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String equipmentNo
				 , String equipmentIndex
				 , String location
				);

		/// <summary>
		/// Standard query shape: a KeyValue[] filter and a result key list.
		/// </summary>
		Result_equGetEquipment
				equGetEquipment
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] equipmentGetFilters
				 , String[] equipmentGetResultKeys
				);

		/// <summary>
		/// Update data is passed only as key and value arrays, with no result keys.
		/// </summary>
		Result_equUpdateEquipment
				equUpdateEquipment
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] equipmentUpdateKeys
				 , String[] equipmentUpdateValues
				);

		/// <summary>
		/// Quantity data goes in as a key and value array pair and nothing else.
		/// </summary>
		Result_equReportQuantity
				equReportQuantity
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] equReportQuantityKeys
				 , String[] equReportQuantityValues
				);

		/// <summary>
		/// Creation takes the equipment as a key and value array pair, the same shape as
		/// equUpdateEquipment.
		/// </summary>
		Result_equCreateEquipment
				equCreateEquipment
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] equipmentUploadKeys
				 , String[] equipmentUploadValues
				);

		/// <summary>
		/// ruleType and ruleSet are adjacent strings after processLayer, and extra settings go into
		/// the ruleProperties KeyValue[].
		/// </summary>
		Result_execRuleSet
				execRuleSet
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String ruleType
				 , String ruleSet
				 , KeyValue[] ruleProperties
				);

		/// <summary>
		/// After formulaReferences (KeyValue[]) come six String[] in a row: formula keys and
		/// values, parameter keys and values, resultKeys and missingParameterKeys. Their order is
		/// not checked by type.
		/// </summary>
		Result_execFormula
				execFormula
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] formulaReferences
				 , String[] formulaKeys
				 , String[] formulaValues
				 , String[] parameterKeys
				 , String[] parameterValues
				 , String[] resultKeys
				 , String[] missingParameterKeys
				);

		/// <summary>
		/// Takes the same formula and parameter pairs as execFormula but drops the references and
		/// missing keys; the result key parameter is spelled formularResultKeys.
		/// </summary>
		Result_execFormulaCatalog
				execFormulaCatalog
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] formulaKeys
				 , String[] formulaValues
				 , String[] parameterKeys
				 , String[] parameterValues
				 , String[] formularResultKeys
				);

		/// <summary>
		/// A KeyValue[] filter and a result key list select what to run.
		/// </summary>
		Result_execTimerProcess
				execTimerProcess
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] timerProcessFilter
				 , String[] timerProcessResultKeys
				);

		/// <summary>
		/// The imsapi operations take no station; this one takes only the session and an int
		/// errorCode.
		/// </summary>
		Result_imsapiGetErrorText
				imsapiGetErrorText
				(IMSApiSessionContextStruct sessionContext
				 , int errorCode
				);

		/// <summary>
		/// Takes nothing but the session context.
		/// </summary>
		Result_imsapiGetGroups
				imsapiGetGroups
				(IMSApiSessionContextStruct sessionContext
				);

		/// <summary>
		/// Narrows by one groupName string.
		/// </summary>
		Result_imsapiGetFunctions
				imsapiGetFunctions
				(IMSApiSessionContextStruct sessionContext
				 , String groupName
				);

		/// <summary>
		/// Takes a single functionName, the same string used by the two parameter operations that
		/// follow.
		/// </summary>
		Result_imsapiGetFunctionInfo
				imsapiGetFunctionInfo
				(IMSApiSessionContextStruct sessionContext
				 , String functionName
				);

		/// <summary>
		/// Adds parameterName after the functionName of imsapiGetFunctionInfo.
		/// </summary>
		Result_imsapiGetParameterConditions
				imsapiGetParameterConditions
				(IMSApiSessionContextStruct sessionContext
				 , String functionName
				 , String parameterName
				);

		/// <summary>
		/// Adds conditionValue after the function and parameter names, so the three imsapi info
		/// calls each take one more string than the one before.
		/// </summary>
		Result_imsapiGetParameterInfo
				imsapiGetParameterInfo
				(IMSApiSessionContextStruct sessionContext
				 , String functionName
				 , String parameterName
				 , String conditionValue
				);

		/// <summary>
		/// Takes only the list of system info result keys.
		/// </summary>
		Result_imsapiGetSystemInfos
				imsapiGetSystemInfos
				(IMSApiSessionContextStruct sessionContext
				 , String[] systemInfoResultKeys
				);

		/// <summary>
		/// The only method here that takes an int[]. Four selection arrays, for locales, group
		/// names, function names and error codes, come before the result keys.
		/// </summary>
		Result_imsapiGetErrorList
				imsapiGetErrorList
				(IMSApiSessionContextStruct sessionContext
				 , String[] localeArray
				 , String[] groupNameArray
				 , String[] functionNameArray
				 , int[] errorCodes
				 , String[] errorCodeResultKeys
				);

		/// <summary>
		/// lockDateFrom and lockDateTo are adjacent longs, and lockState and maxRows are adjacent
		/// ints; swapping either pair compiles.
		/// </summary>
		Result_lockGetLockedObjects
				lockGetLockedObjects
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , String lockGroupName
				 , long lockDateFrom
				 , long lockDateTo
				 , int lockState
				 , int maxRows
				 , String[] objectResultKeys
				);

		/// <summary>
		/// The objects to lock are given through objectUploadKeys and objectUploadValues, not
		/// through the objectNumber and objectDetail strings that lockGetLockedObjects takes.
		/// lockDependencies is an int flag placed after lockDate.
		/// </summary>
		Result_lockObjects
				lockObjects
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String lockGroupName
				 , String lockInformation
				 , long lockDate
				 , int lockDependencies
				 , String[] objectUploadKeys
				 , String[] objectUploadValues
				);

		/// <summary>
		/// Lines up with lockObjects except for the int unlockCompleteGroup inserted before
		/// unlockDate, so an argument list copied from a lock call needs that value added in that
		/// position.
		/// </summary>
		Result_lockUnlockObjects
				lockUnlockObjects
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String lockGroupName
				 , String unlockInformation
				 , int unlockCompleteGroup
				 , long unlockDate
				 , int lockDependencies
				 , String[] objectUploadKeys
				 , String[] objectUploadValues
				);

		/// <summary>
		/// One KeyValue[] filter followed by three result key arrays, for groups, classes and
		/// lock-outs.
		/// </summary>
		Result_lockGetLockGroups
				lockGetLockGroups
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] lockGroupFilter
				 , String[] lockGroupResultKeys
				 , String[] lockClassResultKeys
				 , String[] lockOutResultKeys
				);

		/// <summary>
		/// A long positional list: int recipeVersionId, strings function, functionStep and
		/// measurementName, a double sequentialNumber, strings type and measurementType, then an
		/// int objectType. The adjacent strings are easy to misplace without a compile error.
		/// </summary>
		Result_mdaGetRecipeData
				mdaGetRecipeData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int recipeVersionId
				 , String function
				 , String functionStep
				 , String measurementName
				 , double sequentialNumber
				 , String type
				 , String measurementType
				 , int objectType
				 , KeyValue[] recipeFilters
				 , String[] recipeResultKeys
				);

		/// <summary>
		/// functionMode, recipeId and recipeVersionId are three adjacent ints.
		/// </summary>
		Result_mdaActivateRecipe
				mdaActivateRecipe
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int functionMode
				 , int recipeId
				 , int recipeVersionId
				);

		/// <summary>
		/// activate is a bool while majorVersionChange is an int, and creationDate is a long.
		/// versionName and versionDesc are adjacent strings.
		/// </summary>
		Result_mdaCreateRecipe
				mdaCreateRecipe
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String versionName
				 , String versionDesc
				 , int majorVersionChange
				 , bool activate
				 , long creationDate
				 , int objectType
				 , KeyValue[] recipeFilters
				 , String[] recipeUploadKeys
				 , String[] recipeUploadValues
				);

		/// <summary>
		/// Takes two separate KeyValue[] filters, attribute filters first and data-type filters
		/// second, before the result keys.
		/// </summary>
		Result_mdaGetDocuments
				mdaGetDocuments
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] attributeFilters
				 , KeyValue[] dataTypeFilters
				 , String[] mdaResultKeys
				);

		/// <summary>
		/// The document bytes travel inline as byte[] content in the same call as its metadata.
		/// targetType is an int, and attributeValues and mdaValues are adjacent KeyValue[].
		/// </summary>
		Result_mdaUploadDocument
				mdaUploadDocument
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int targetType
				 , KeyValue[] attributeValues
				 , KeyValue[] mdaValues
				 , byte[] content
				);

		/// <summary>
		/// The document is identified by a long documentId rather than by a filter.
		/// </summary>
		Result_mdaGetDocumentContent
				mdaGetDocumentContent
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , long documentId
				);

		/// <summary>
		/// objectType comes before the KeyValue[] header filter and the result keys.
		/// </summary>
		Result_mdaGetRecipeHeaderAndVersion
				mdaGetRecipeHeaderAndVersion
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , KeyValue[] recipeHeaderFilter
				 , String[] recipeHeaderResultKeys
				);

		/// <summary>
		/// Activation data is a key and value array pair with no result keys.
		/// </summary>
		Result_mdaActivateDocument
				mdaActivateDocument
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] mdaActivateDocumentKeys
				 , String[] mdaActivateDocumentValues
				);

		/// <summary>
		/// Like mdaUploadDocument, carries byte[] content inline, but with no targetType and no
		/// attribute values.
		/// </summary>
		Result_mdaUploadCustomFunction
				mdaUploadCustomFunction
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdaValues
				 , byte[] content
				);

		/// <summary>
		/// Standard query shape: a KeyValue[] part filter and a result key list.
		/// </summary>
		Result_mdataGetPartData
				mdataGetPartData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] partFilter
				 , String[] partDataResultKeys
				);

		/// <summary>
		/// bomVersion and processVersion are ints here, not strings. desolvingFlag, onlyReleased
		/// and onlyValid are three adjacent int flags.
		/// </summary>
		Result_mdataGetProductInfo
				mdataGetProductInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String partNumber
				 , int bomVersion
				 , String bomIndex
				 , int processVersion
				 , int desolvingFlag
				 , int onlyReleased
				 , int onlyValid
				 , String[] productInfoResultKeys
				);

		/// <summary>
		/// Six strings are interleaved with int parameters. bomValidFrom is typed int, unlike the
		/// long date parameters elsewhere, and verifyCompNameBased and createNewBom are int flags.
		/// BOM lines go in as a key and value array pair.
		/// </summary>
		Result_mdataBomVerify
				mdataBomVerify
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String workOrderNumber
				 , String productNumber
				 , String bareBoardNumber
				 , String bomIndex
				 , String bomInfo
				 , int bomValidFrom
				 , String bomVersionERP
				 , int verifyCompNameBased
				 , int createNewBom
				 , String[] bomUploadKeys
				 , String[] bomUploadValues
				);

		/// <summary>
		/// A KeyValue[] filter and result keys.
		/// </summary>
		Result_mdataGetBomData
				mdataGetBomData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] bomDataFilter
				 , String[] bomDataResultKeys
				);

		/// <summary>
		/// Takes no filter, only the station and the result keys.
		/// </summary>
		Result_mdataGetCalendarData
				mdataGetCalendarData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] calendarDataResultKeys
				);

		/// <summary>
		/// Same shape as mdataGetBomData, with the filter named workplanFilter.
		/// </summary>
		Result_mdataGetWorkplanData
				mdataGetWorkplanData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] workplanFilter
				 , String[] workplanDataResultKeys
				);

		/// <summary>
		/// functionMode is the only selection argument besides the station.
		/// </summary>
		Result_mdataGetFailureDataForStation
				mdataGetFailureDataForStation
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int functionMode
				 , String[] failureDataResultKeys
				);

		/// <summary>
		/// stationMode and functionMode are adjacent ints ahead of the KeyValue[] filter.
		/// </summary>
		Result_mdataGetFailureDefinition
				mdataGetFailureDefinition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int stationMode
				 , int functionMode
				 , KeyValue[] failureDataFilter
				 , String[] failureDataResultKeys
				);

		/// <summary>
		/// setupCycleTime and prodCycleTime are adjacent doubles. Cycle time is a double here and
		/// in the smt operations but a float in trUploadState and the other tr uploads.
		/// serialNumberPos is a string, and cycleTimeForMultipleBoard is an int flag.
		/// </summary>
		Result_mdataSetProductionCycleTime
				mdataSetProductionCycleTime
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , String workOrderNumber
				 , int processLayer
				 , double setupCycleTime
				 , double prodCycleTime
				 , String processType
				 , int cycleTimeForMultipleBoard
				);

		/// <summary>
		/// The new work order is described by one KeyValue[], and result keys select what comes
		/// back.
		/// </summary>
		Result_mdataCreateWorkorder
				mdataCreateWorkorder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] workorderUploadKeyValues
				 , String[] workorderResultKeys
				);

		/// <summary>
		/// The changes are passed as a single KeyValue[] with no result keys.
		/// </summary>
		Result_mdataChangeWorkorderData
				mdataChangeWorkorderData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] workorderChangeData
				);

		/// <summary>
		/// One filter followed by two result key arrays, BOM keys first and work plan keys second.
		/// </summary>
		Result_mdataGetProductsForLineOrStation
				mdataGetProductsForLineOrStation
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] productForLineOrStationFilter
				 , String[] bomResultKeys
				 , String[] workplanResultKeys
				);

		/// <summary>
		/// Standard query shape: a KeyValue[] filter and a result key list.
		/// </summary>
		Result_mdataGetMachineAssetStructure
				mdataGetMachineAssetStructure
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] machineAssetStructureFilter
				 , String[] machineAssetStructureResultKeys
				);

		/// <summary>
		/// One workplanFilter and then four result key arrays, for work plans, activities, activity
		/// parameters and devices, in that order.
		/// </summary>
		Result_mdataGetWorkplanActivities
				mdataGetWorkplanActivities
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] workplanFilter
				 , String[] workplanDataResultKeys
				 , String[] activitiesDataResultKeys
				 , String[] activityParamResultKeys
				 , String[] deviceDataResultKeys
				);

		/// <summary>
		/// A KeyValue[] contact filter and its result keys.
		/// </summary>
		Result_mdataGetContactData
				mdataGetContactData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] contactFilter
				 , String[] contactResultKeys
				);

		/// <summary>
		/// Three result key arrays follow the filter, for config codes, station parameters and
		/// station licenses.
		/// </summary>
		Result_mdataGetStationConfiguration
				mdataGetStationConfiguration
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] stationConfigFilter
				 , String[] stationConfigCodeResultKeys
				 , String[] stationParamResultKeys
				 , String[] stationLicenseResultKeys
				);

		/// <summary>
		/// mdataGetWorkorders, mdataGetCostCenter, mdataGetWageType and mdataGetUserData share one
		/// shape, a KeyValue[] filter and a String[] of keys; each prefixes both parameter names
		/// with the method name.
		/// </summary>
		Result_mdataGetWorkorders
				mdataGetWorkorders
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdataGetWorkordersFilters
				 , String[] mdataGetWorkordersResultKeys
				);

		/// <summary>
		/// Same shape as mdataGetWorkorders.
		/// </summary>
		Result_mdataGetCostCenter
				mdataGetCostCenter
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdataGetCostCenterFilter
				 , String[] mdataGetCostCenterKeys
				);

		/// <summary>
		/// Same shape as mdataGetWorkorders.
		/// </summary>
		Result_mdataGetWageType
				mdataGetWageType
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdataGetWageTypeFilter
				 , String[] mdataGetWageTypeKeys
				);

		/// <summary>
		/// Same shape as mdataGetWorkorders.
		/// </summary>
		Result_mdataGetUserData
				mdataGetUserData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdataGetUserDataFilter
				 , String[] mdataGetUserDataKeys
				);

		/// <summary>
		/// The work order is named directly by a string, and the BOM changes follow as a key and
		/// value array pair.
		/// </summary>
		Result_mdataChangeWorkorderBomData
				mdataChangeWorkorderBomData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workorderNumber
				 , String[] changeWorkorderBomUploadKeys
				 , String[] changeWorkorderBomUploadValues
				);

		/// <summary>
		/// Two result key arrays, head first and item second, follow the filter.
		/// </summary>
		Result_mdataGetOrderCluster
				mdataGetOrderCluster
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] orderClusterFilter
				 , String[] orderClusterHeadResultKeys
				 , String[] orderClusterItemResultKeys
				);

		/// <summary>
		/// Deletion is selected by a KeyValue[] filter alone.
		/// </summary>
		Result_mdataDeleteOrderCluster
				mdataDeleteOrderCluster
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] orderClusterDeleteFilter
				);

		/// <summary>
		/// The cluster head is a KeyValue[] and its items a key and value array pair.
		/// </summary>
		Result_mdataCreateOrderCluster
				mdataCreateOrderCluster
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] createOrderClusterValues
				 , String[] createOrderClusterItemUploadKeys
				 , String[] createOrderClusterItemUploadValues
				);

		/// <summary>
		/// After clusterName and the head KeyValue[] come three key and value pairs, for items to
		/// create, update and delete, six String[] in a row. The create pair keeps the names used
		/// by mdataCreateOrderCluster.
		/// </summary>
		Result_mdataUpdateOrderCluster
				mdataUpdateOrderCluster
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String clusterName
				 , KeyValue[] updateOrderClusterValues
				 , String[] createOrderClusterItemUploadKeys
				 , String[] createOrderClusterItemUploadValues
				 , String[] updateOrderClusterItemUploadKeys
				 , String[] updateOrderClusterItemUploadValues
				 , String[] deleteOrderClusterItemUploadKeys
				 , String[] deleteOrderClusterItemUploadValues
				);

		/// <summary>
		/// Same filter plus keys shape as mdataGetUserData.
		/// </summary>
		Result_mdataGetUserGroupData
				mdataGetUserGroupData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdataGetUserGroupDataFilter
				 , String[] mdataGetUserGroupDataKeys
				);

		/// <summary>
		/// Two key arrays follow the filter, failure data first and image data second.
		/// </summary>
		Result_mdataGetFailureDataForPart
				mdataGetFailureDataForPart
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdataGetFailureDataForPartFilter
				 , String[] failureDataKeys
				 , String[] imageDataKeys
				);

		/// <summary>
		/// detectionPointType is an int between the name and the KeyValue[] attributes.
		/// </summary>
		Result_mdataCreateDetectionPoint
				mdataCreateDetectionPoint
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String detectionPointName
				 , int detectionPointType
				 , KeyValue[] detectionPointKeyValues
				);

		/// <summary>
		/// detectionPointType comes before the filter, as in the create call.
		/// </summary>
		Result_mdataGetDetectionPoint
				mdataGetDetectionPoint
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int detectionPointType
				 , KeyValue[] detectionPointFilter
				 , String[] detectionPointKeys
				);

		/// <summary>
		/// The shift filter is a key and value string array pair rather than a KeyValue[].
		/// </summary>
		Result_mdataGetShiftData
				mdataGetShiftData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] shiftFilterKeys
				 , String[] shiftFilterValues
				 , String[] shiftResultKeys
				);

		/// <summary>
		/// mdataGetMessageClass, mdataGetMessageCause and mdataGetMessageEffect share one shape, a
		/// KeyValue[] filter and a key list.
		/// </summary>
		Result_mdataGetMessageClass
				mdataGetMessageClass
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] messageClassFilter
				 , String[] messageClassKeys
				);

		/// <summary>
		/// Same shape as mdataGetMessageClass.
		/// </summary>
		Result_mdataGetMessageCause
				mdataGetMessageCause
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] messageCauseFilter
				 , String[] messageCauseKeys
				);

		/// <summary>
		/// Same shape as mdataGetMessageClass.
		/// </summary>
		Result_mdataGetMessageEffect
				mdataGetMessageEffect
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] messageEffectFilter
				 , String[] messageEffectKeys
				);

		/// <summary>
		/// entityType is an int and entityKey and timeEventName are adjacent strings; dateFrom and
		/// dateTo are adjacent longs.
		/// </summary>
		Result_mdataCreateSpecialTime
				mdataCreateSpecialTime
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int entityType
				 , String entityKey
				 , String timeEventName
				 , long dateFrom
				 , long dateTo
				);

		/// <summary>
		/// The change is a key and value array pair, followed by result keys.
		/// </summary>
		Result_mdataChangeWorkOrderWorkStepState
				mdataChangeWorkOrderWorkStepState
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] workstepChangeKeys
				 , String[] workstepChangeValues
				 , String[] workstepResultKeys
				);

		/// <summary>
		/// mdataGetUserSkill and mdataGetWorkstepSkill share the filter plus result keys shape.
		/// </summary>
		Result_mdataGetUserSkill
				mdataGetUserSkill
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] userSkillFilter
				 , String[] userSkillResultKeys
				);

		/// <summary>
		/// Same shape as mdataGetUserSkill.
		/// </summary>
		Result_mdataGetWorkstepSkill
				mdataGetWorkstepSkill
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] workstepSkillFilter
				 , String[] workstepSkillResultKeys
				);

		/// <summary>
		/// Two result key arrays follow the filter, formulas first and formula parameters second.
		/// </summary>
		Result_mdataGetFormulaCatalog
				mdataGetFormulaCatalog
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] formulaFilter
				 , String[] formulaResultKeys
				 , String[] formulaParamResultKeys
				);

		/// <summary>
		/// The detection point is addressed by detectionPointName, and the new values come as a
		/// KeyValue[].
		/// </summary>
		Result_mdataUpdateDetectionPoint
				mdataUpdateDetectionPoint
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String detectionPointName
				 , KeyValue[] detectionPointKeyValues
				);

		/// <summary>
		/// Deletion takes only the detection point name.
		/// </summary>
		Result_mdataDeleteDetectionPoint
				mdataDeleteDetectionPoint
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String detectionPointName
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_mdataGetTimeEvent
				mdataGetTimeEvent
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] timeEventFilter
				 , String[] timeEventResultKeys
				);

		/// <summary>
		/// mdataGetWeekSchedule and mdataGetShiftModel both take a filter, head keys and item keys,
		/// in that order.
		/// </summary>
		Result_mdataGetWeekSchedule
				mdataGetWeekSchedule
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] weekScheduleFilter
				 , String[] weekScheduleHeadKeys
				 , String[] weekScheduleItemKeys
				);

		/// <summary>
		/// Same shape as mdataGetWeekSchedule.
		/// </summary>
		Result_mdataGetShiftModel
				mdataGetShiftModel
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] shiftModelFilter
				 , String[] shiftModelHeadKeys
				 , String[] shiftModelItemKeys
				);

		/// <summary>
		/// Filter and key list, like the other assigned-data queries.
		/// </summary>
		Result_mdataGetAssignedShiftModel
				mdataGetAssignedShiftModel
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] assignedShiftModelFilter
				 , String[] assignedShiftModelKeys
				);

		/// <summary>
		/// Same shape as mdataGetAssignedShiftModel.
		/// </summary>
		Result_mdataGetAssignedSpecialTime
				mdataGetAssignedSpecialTime
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] assignedSpecialTimeFilter
				 , String[] assignedSpecialTimeKeys
				);

		/// <summary>
		/// Condition data goes in as a key and value array pair, with no result keys.
		/// </summary>
		Result_mdcUploadStationCondition
				mdcUploadStationCondition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] stationConditionUploadKeys
				 , String[] stationConditionUploadValues
				);

		/// <summary>
		/// fromDate and toDate are adjacent longs, followed by a string conditionType and an int
		/// objectType.
		/// </summary>
		Result_mdcGetStationConditions
				mdcGetStationConditions
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , long fromDate
				 , long toDate
				 , String conditionType
				 , int objectType
				 , String[] conditionResultKeys
				);

		/// <summary>
		/// Six selection lists, for stations, condition codes, condition types, message types,
		/// detection points and resources, are all String[] in a row, so their order is not checked
		/// by type.
		/// </summary>
		Result_mdcGetStationConditionsByFilter
				mdcGetStationConditionsByFilter
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String[] stationArray
				 , String[] conditionCodeArray
				 , String[] conditionTypeArray
				 , String[] messageTypeArray
				 , String[] detectionPointArray
				 , String[] resourceArray
				 , KeyValue[] conditionResultFilter
				 , String[] conditionResultKeys
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_mdcGetMessageType
				mdcGetMessageType
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] messageTypeFilter
				 , String[] messageTypeResultKeys
				);

		/// <summary>
		/// startDate and endDate are adjacent longs, subject and text adjacent strings, and forLine
		/// is an int flag.
		/// </summary>
		Result_mdcCreateLog
				mdcCreateLog
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , long startDate
				 , long endDate
				 , String subject
				 , String text
				 , int forLine
				);

		/// <summary>
		/// Takes only a date range and returns with no result key selection argument.
		/// </summary>
		Result_mdcGetLog
				mdcGetLog
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , long fromDate
				 , long toDate
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_mdcGetConditionCodes
				mdcGetConditionCodes
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] conditionCodeFilter
				 , String[] conditionCodeResultKeys
				);

		/// <summary>
		/// Eight strings in a row, from conditionClass to colorRGB, then station and line number
		/// arrays; a positional mistake among the strings still compiles.
		/// </summary>
		Result_mdcCreateConditionCode
				mdcCreateConditionCode
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String conditionClass
				 , String conditionGroup
				 , String conditionCode
				 , String conditionName
				 , String conditionDesc
				 , String conditionCause
				 , String conditionType
				 , String colorRGB
				 , String[] stationNumbers
				 , String[] lineNumbers
				);

		/// <summary>
		/// userId and password are adjacent strings; registrationType is an int and bookDate a
		/// long.
		/// </summary>
		Result_mdcRegisterUserAtLine
				mdcRegisterUserAtLine
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String userId
				 , String password
				 , int registrationType
				 , long bookDate
				);

		/// <summary>
		/// Filter and key list named after the method.
		/// </summary>
		Result_mdcGetRegisteredUser
				mdcGetRegisteredUser
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mdcGetRegisteredUserFilter
				 , String[] mdcGetRegisteredUserKeys
				);

		/// <summary>
		/// Detection point data is a key and value array pair.
		/// </summary>
		Result_mdcUploadDetectionPoint
				mdcUploadDetectionPoint
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] detectionPointKeys
				 , String[] detectionPointValues
				);

		/// <summary>
		/// The condition is addressed by objectType and a long conditionId, and the update is a
		/// KeyValue[].
		/// </summary>
		Result_mdcUpdateStationCondition
				mdcUpdateStationCondition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , long conditionId
				 , KeyValue[] stationConditionUpdateKeys
				);

		/// <summary>
		/// Key and value form of log creation: subject and forLine as scalars, the rest as
		/// stationLogKeys and stationLogValues.
		/// </summary>
		Result_mdcCreateLogData
				mdcCreateLogData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String subject
				 , int forLine
				 , String[] stationLogKeys
				 , String[] stationLogValues
				);

		/// <summary>
		/// Three selection arrays, for stations, subjects and detection points, come before the
		/// KeyValue[] filter.
		/// </summary>
		Result_mdcGetLogData
				mdcGetLogData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] stationNumbers
				 , String[] subjects
				 , String[] detectionPoints
				 , KeyValue[] stationLogFilter
				 , String[] stationLogResultKeys
				);

		/// <summary>
		/// The acknowledgement user, a long date and a text come first, then an int selectionType
		/// and the key and value arrays that select conditions.
		/// </summary>
		Result_mdcAcknowledgeStationConditions
				mdcAcknowledgeStationConditions
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String userAcknowledge
				 , long dateAcknowledge
				 , String txtAcknowledge
				 , int selectionType
				 , String[] stationConditionAcknowledgeKeys
				 , String[] stationConditionAcknowledgeValues
				);

		/// <summary>
		/// The condition code data is a key and value array pair.
		/// </summary>
		Result_mdcManageConditionCode
				mdcManageConditionCode
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] manageConditionCodeUploadKeys
				 , String[] manageConditionCodeUploadValues
				);

		/// <summary>
		/// fromDate and toDate are longs, followed by six result key arrays; their order is the
		/// only thing that separates them.
		/// </summary>
		Result_mdcGetKeyPerformanceIndicators
				mdcGetKeyPerformanceIndicators
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , long fromDate
				 , long toDate
				 , String[] performanceIndicatorResultKeys
				 , String[] mdeAmountResultKeys
				 , String[] mdePlannedCycleTimeResultKeys
				 , String[] mdeShiftTimeResultKeys
				 , String[] mdeConditionTimeResultKeys
				 , String[] mdePerformanceResultKeys
				);

		/// <summary>
		/// The new bin is described entirely by a key and value array pair.
		/// </summary>
		Result_mlCreateNewMaterialBin
				mlCreateNewMaterialBin
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] materialBinUploadKeys
				 , String[] materialBinUploadValues
				);

		/// <summary>
		/// binLocation and binLocationBarcode are adjacent strings after the long bookDate;
		/// transactionType is an int.
		/// </summary>
		Result_mlSetMaterialBinLocation
				mlSetMaterialBinLocation
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String materialBinNumber
				 , long bookDate
				 , String binLocation
				 , String binLocationBarcode
				 , int transactionType
				);

		/// <summary>
		/// The bin is named by a string, and its new data is a KeyValue[].
		/// </summary>
		Result_mlChangeMaterialBinData
				mlChangeMaterialBinData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String materialBinNumber
				 , KeyValue[] materialBinDataUploadValues
				);

		/// <summary>
		/// Takes only a partNumber besides the station.
		/// </summary>
		Result_mlGetNextMaterialBinNumber
				mlGetNextMaterialBinNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String partNumber
				);

		/// <summary>
		/// The only method here that takes AttributeInfo[], placed between the filter and the
		/// result keys.
		/// </summary>
		Result_mlGetMaterialBinData
				mlGetMaterialBinData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] materialBinFilters
				 , AttributeInfo[] attributes
				 , String[] materialBinResultKeys
				);

		/// <summary>
		/// storageCellNumber, storageGroupNumber and storageNumber are three adjacent strings.
		/// </summary>
		Result_mlGetStorage
				mlGetStorage
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String storageCellNumber
				 , String storageGroupNumber
				 , String storageNumber
				 , String[] storageResultKeys
				);

		/// <summary>
		/// Booking data is a key and value array pair.
		/// </summary>
		Result_mlUploadMaterialBinBooking
				mlUploadMaterialBinBooking
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] materialBinBookingUploadKeys
				 , String[] materialBinBookingUploadValues
				);

		/// <summary>
		/// The source bin is named by a string; the split data and result keys follow as three
		/// String[].
		/// </summary>
		Result_mlSplitMaterialBin
				mlSplitMaterialBin
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String materialBinNumber
				 , String[] splitMaterialBinKeys
				 , String[] splitMaterialBinUploadValues
				 , String[] splitMaterialBinResultKeys
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_mlGetPurchaseOrderData
				mlGetPurchaseOrderData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] purchaseDataFilters
				 , String[] purchaseDataResultKeys
				);

		/// <summary>
		/// Head and item result keys follow the filter, in that order.
		/// </summary>
		Result_mlGetIncomingGoods
				mlGetIncomingGoods
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] incomingGoodsFilters
				 , String[] incomingGoodsHeadResultKeys
				 , String[] incomingGoodsItemResultKeys
				);

		/// <summary>
		/// The first array is named storageUpdateKeys here, the same name mlUpdateStorage uses for
		/// its first pair.
		/// </summary>
		Result_mlUpdateStorageCell
				mlUpdateStorageCell
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] storageUpdateKeys
				 , String[] storageUpdateValues
				);

		/// <summary>
		/// Group updates are a key and value array pair.
		/// </summary>
		Result_mlUpdateStorageGroup
				mlUpdateStorageGroup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] storageGroupUpdateKeys
				 , String[] storageGroupUpdateValues
				);

		/// <summary>
		/// Two key and value pairs, storage first and part assignment second, four String[] in a
		/// row.
		/// </summary>
		Result_mlUpdateStorage
				mlUpdateStorage
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] storageUpdateKeys
				 , String[] storageUpdateValues
				 , String[] storagePartAssignmentUpdateKeys
				 , String[] storagePartAssignmentUpdateValues
				);

		/// <summary>
		/// Four result key arrays, for cells, groups, storages and part assignments, follow one
		/// KeyValue[] filter.
		/// </summary>
		Result_mlGetStorageData
				mlGetStorageData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] storageDataFilter
				 , String[] storageCellResultKeys
				 , String[] storageGroupResultKeys
				 , String[] storageResultKeys
				 , String[] storagePartAssignmentResultKeys
				);

		/// <summary>
		/// The only operation here that takes an IMSApiSessionValidationStruct instead of an
		/// IMSApiSessionContextStruct, so it is the one call in this interface that needs no
		/// session context.
		/// </summary>
		Result_regLogin
				regLogin
				(IMSApiSessionValidationStruct sessionValidationStruct
				);

		/// <summary>
		/// Takes nothing but the session context.
		/// </summary>
		Result_regLogout
				regLogout
				(IMSApiSessionContextStruct sessionContext
				);

		/// <summary>
		/// regRegisterUser and regUnregisterUser share an identical signature of user name,
		/// password and client strings; the method name alone tells registering from unregistering.
		/// </summary>
		Result_regRegisterUser
				regRegisterUser
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String userName
				 , String password
				 , String client
				);

		/// <summary>
		/// Same parameter list as regRegisterUser.
		/// </summary>
		Result_regUnregisterUser
				regUnregisterUser
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String userName
				 , String password
				 , String client
				);

		/// <summary>
		/// Takes only the station.
		/// </summary>
		Result_regGetRegisteredUser
				regGetRegisteredUser
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				);

		/// <summary>
		/// licenseType is an int, and license data is a key and value array pair.
		/// </summary>
		Result_regCheckLicense
				regCheckLicense
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int licenseType
				 , String[] licenseUploadKeys
				 , String[] licenseUploadValues
				);

		/// <summary>
		/// serialNumberPos is an int here but a string in most ship and tr operations.
		/// materialBinNumberOld and materialBinNumberNew are adjacent strings whose order is not
		/// checked.
		/// </summary>
		Result_setupReplaceSetupForSerialNumber
				setupReplaceSetupForSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumber
				 , int serialNumberPos
				 , String materialNumber
				 , String compName
				 , String materialBinNumberOld
				 , String materialBinNumberNew
				 , long bookDate
				);

		/// <summary>
		/// checkMode and resultMode are adjacent ints after processLayer.
		/// </summary>
		Result_setupCheck
				setupCheck
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , String workOrderNumber
				 , int processLayer
				 , int checkMode
				 , int resultMode
				);

		/// <summary>
		/// processLayer comes before workOrderNumber here, while setupCheck puts it after;
		/// serialNumberPos is an int and activateFlag an int flag.
		/// </summary>
		Result_setupStateChange
				setupStateChange
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String workOrderNumber
				 , String serialNumber
				 , int serialNumberPos
				 , int activateFlag
				);

		/// <summary>
		/// The bin is named by a string before the result keys.
		/// </summary>
		Result_setupGetStationSetupDataForMaterialBin
				setupGetStationSetupDataForMaterialBin
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String materialBinNumber
				 , String[] setupResultKeys
				);

		/// <summary>
		/// serialNumber, partNumber and location are adjacent strings, and level is an int.
		/// </summary>
		Result_setupGetSetupDataBySerialNumber
				setupGetSetupDataBySerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String partNumber
				 , String location
				 , int level
				 , String[] setupResultKeys
				);

		/// <summary>
		/// Takes only the station.
		/// </summary>
		Result_setupGetSetupName
				setupGetSetupName
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				);

		/// <summary>
		/// workOrderNumber, productNumber and setupName are adjacent strings, followed by two key
		/// and value pairs, material setup first and component positions second.
		/// </summary>
		Result_setupUpdateMaterialSetup
				setupUpdateMaterialSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String workOrderNumber
				 , String productNumber
				 , String setupName
				 , String[] materialSetupUploadKeys
				 , String[] materialSetupUploadValues
				 , String[] compPositionsUploadKeys
				 , String[] compPositionsUploadValues
				);

		/// <summary>
		/// setupFlag is an int, setupStartDate and setupEndDate are adjacent longs, and two result
		/// key arrays follow.
		/// </summary>
		Result_setupGetMaterialSetup
				setupGetMaterialSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , int setupFlag
				 , long setupStartDate
				 , long setupEndDate
				 , String[] setupResultKeys
				 , String[] componentResultKeys
				);

		/// <summary>
		/// Serial and part changes come as two key and value pairs, then result keys: five String[]
		/// in a row.
		/// </summary>
		Result_setupChangeSetupForSerialNumber
				setupChangeSetupForSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] setupChangeSerialKeys
				 , String[] setupChangeSerialValues
				 , String[] setupChangePartKeys
				 , String[] setupChangePartValues
				 , String[] setupChangeResultKeys
				);

		/// <summary>
		/// The head is a KeyValue[], consumers and sections are key and value pairs, and three
		/// result key arrays follow, seven String[] in total.
		/// </summary>
		Result_setupCreatePreSetup
				setupCreatePreSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadUploadData
				 , String[] presetupConsumerUploadKeys
				 , String[] presetupConsumerUploadValues
				 , String[] presetupSectionUploadKeys
				 , String[] presetupSectionUploadValues
				 , String[] presetupHeadResultKeys
				 , String[] presetupConsumerResultKeys
				 , String[] presetupSectionResultKeys
				);

		/// <summary>
		/// presetupHeadFilter and presetupHeadUploadKeys are both KeyValue[] and adjacent, despite
		/// the second being named as keys, so their order matters.
		/// </summary>
		Result_setupUpdatePreSetup
				setupUpdatePreSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , KeyValue[] presetupHeadUploadKeys
				 , String[] presetupConsumerUploadKeys
				 , String[] presetupConsumerUploadValues
				 , String[] presetupSectionUploadKeys
				 , String[] presetupSectionUploadValues
				);

		/// <summary>
		/// Five result key arrays follow the filter, for head, consumer, section, position and
		/// position component.
		/// </summary>
		Result_setupGetPreSetupDetails
				setupGetPreSetupDetails
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , String[] presetupHeadResultKeys
				 , String[] presetupConsumerResultKeys
				 , String[] presetupSectionResultKeys
				 , String[] presetupPositionResultKeys
				 , String[] presetupPositionComponentResultKeys
				);

		/// <summary>
		/// Three result key arrays, for head, consumer and section, follow the filter.
		/// </summary>
		Result_setupSearchPreSetup
				setupSearchPreSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , String[] presetupHeadResultKeys
				 , String[] presetupConsumerResultKeys
				 , String[] presetupSectionResultKeys
				);

		/// <summary>
		/// Position and position component data come as two key and value pairs after the filter.
		/// </summary>
		Result_setupUpdatePreSetupPosition
				setupUpdatePreSetupPosition
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , String[] presetupPositionUploadKeys
				 , String[] presetupPositionUploadValues
				 , String[] presetupPositionComponentUploadKeys
				 , String[] presetupPositionComponentUploadValues
				);

		/// <summary>
		/// Attach data is a key and value pair followed by its result keys.
		/// </summary>
		Result_setupAttachPreSetup
				setupAttachPreSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , String[] presetupAttachPositionUploadKeys
				 , String[] presetupAttachPositionUploadValues
				 , String[] presetupAttachPositionResultKeys
				);

		/// <summary>
		/// Two result key arrays follow, for material first and alternatives second.
		/// </summary>
		Result_setupGetRequiredMaterialForPreSetup
				setupGetRequiredMaterialForPreSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , String[] presetupMaterialResultKeys
				 , String[] presetupMaterialAlternativeResultKeys
				);

		/// <summary>
		/// Head, position and position component result keys follow the filter.
		/// </summary>
		Result_setupCheckPreSetup
				setupCheckPreSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] presetupHeadFilter
				 , String[] presetupHeadResultKeys
				 , String[] presetupPositionResultKeys
				 , String[] presetupPositionComponentResultKeys
				);

		/// <summary>
		/// Filter form of the serial number setup query, with no positional serial arguments.
		/// </summary>
		Result_setupGetSetupDataBySerialNumberRef
				setupGetSetupDataBySerialNumberRef
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] serialSetupFilter
				 , String[] setupResultKeys
				);

		/// <summary>
		/// serialNumberPos is a string here, while shipAddSerialNumberToShippingLot takes it as an
		/// int; bookDate is a long.
		/// </summary>
		Result_shipRemoveSerialNumberFromShippingLot
				shipRemoveSerialNumberFromShippingLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , String serialNumber
				 , String serialNumberPos
				 , long bookDate
				);

		/// <summary>
		/// shipCheckSerialNumberFromShippingLot and shipCheckSerialNumberAddToShippingLot share an
		/// identical signature.
		/// </summary>
		Result_shipCheckSerialNumberFromShippingLot
				shipCheckSerialNumberFromShippingLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , String serialNumber
				 , String serialNumberPos
				);

		/// <summary>
		/// serialNumberPos is an int here, unlike the remove and check calls around it.
		/// </summary>
		Result_shipAddSerialNumberToShippingLot
				shipAddSerialNumberToShippingLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , String serialNumber
				 , int serialNumberPos
				 , long bookDate
				);

		/// <summary>
		/// shipDeactivateShippingLotAtKap and shipActivateShippingLotAtKap take the same two
		/// strings; only the method name selects the direction.
		/// </summary>
		Result_shipDeactivateShippingLotAtKap
				shipDeactivateShippingLotAtKap
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				);

		/// <summary>
		/// Same parameters as shipDeactivateShippingLotAtKap.
		/// </summary>
		Result_shipActivateShippingLotAtKap
				shipActivateShippingLotAtKap
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				);

		/// <summary>
		/// The lot is named by a string, followed by result keys.
		/// </summary>
		Result_shipGetSerialNumberDataForShippingLot
				shipGetSerialNumberDataForShippingLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , String[] serialNumberResultKeys
				);

		/// <summary>
		/// allowLessQuantity is an int flag and bookDate a long.
		/// </summary>
		Result_shipCompleteLot
				shipCompleteLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , int allowLessQuantity
				 , long bookDate
				);

		/// <summary>
		/// bookDate comes before the KeyValue[] send values.
		/// </summary>
		Result_shipSendLot
				shipSendLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , long bookDate
				 , KeyValue[] shippingLotSendValues
				);

		/// <summary>
		/// functionMode is an int placed before lotNumber.
		/// </summary>
		Result_shipReuseCompletedShippingLot
				shipReuseCompletedShippingLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int functionMode
				 , String lotNumber
				 , String[] shippingLotResultKeys
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_shipGetShippingLotInfo
				shipGetShippingLotInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] shippingLotFilters
				 , String[] shippingLotResultKeys
				);

		/// <summary>
		/// Same signature as shipCheckSerialNumberFromShippingLot.
		/// </summary>
		Result_shipCheckSerialNumberAddToShippingLot
				shipCheckSerialNumberAddToShippingLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumber
				 , String serialNumber
				 , String serialNumberPos
				);

		/// <summary>
		/// The child lot comes before the parent lot, the reverse of shipRemoveChildLots; both are
		/// strings.
		/// </summary>
		Result_shipAddChildLotToParentLot
				shipAddChildLotToParentLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumberChild
				 , String lotNumberParent
				 , long bookDate
				);

		/// <summary>
		/// The parent lot comes first, then a String[] of child lots.
		/// </summary>
		Result_shipRemoveChildLots
				shipRemoveChildLots
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumberParent
				 , String[] lotNumbersChild
				 , long bookDate
				);

		/// <summary>
		/// The parent lot and result keys.
		/// </summary>
		Result_shipGetChildLotsForParentLot
				shipGetChildLotsForParentLot
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String lotNumberParent
				 , String[] childLotResultKeys
				);

		/// <summary>
		/// Children are passed as StringStruct[] rather than String[], and actualParentLot and
		/// newParentLot are adjacent strings.
		/// </summary>
		Result_shipMoveChildLots
				shipMoveChildLots
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , StringStruct[] childLotArray
				 , String actualParentLot
				 , String newParentLot
				 , long bookDate
				);

		/// <summary>
		/// serialNumberPos is a string here.
		/// </summary>
		Result_shipGetLotFromSerialNumber
				shipGetLotFromSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , String[] lotResultKeys
				);

		/// <summary>
		/// The object triple is followed by withPackagingRule as an int flag.
		/// </summary>
		Result_shipGetShippingPrefs
				shipGetShippingPrefs
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , String objectNumber
				 , String objectDetail
				 , int withPackagingRule
				 , String[] shippingPrefsResultKeys
				);

		/// <summary>
		/// smtConsumption, smtEventSetup and smtSerialNumberSetup take exactly the same parameter
		/// list. Five adjacent strings run from lineName to placementRecipe, and six bools form two
		/// groups of three, so swapped values compile. The typed arrays SmtSerialNo[], SmtEvent[]
		/// and SmtPlacement[] carry the per-item data. cycleTime is a double.
		/// </summary>
		Result_smtConsumption
				smtConsumption
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String lineName
				 , String setupName
				 , String productName
				 , String bomVersion
				 , String placementRecipe
				 , bool assignSerialNumbers
				 , bool bookSerialNumbers
				 , bool activateSetup
				 , SmtSerialNo[] serialNumbers
				 , SmtEvent[] events
				 , SmtPlacement[] placements
				 , bool ignoreContainerProblems
				 , bool createWorkOrder
				 , bool activateWorkOrder
				 , String workOrderNumber
				 , double cycleTime
				);

		/// <summary>
		/// Same parameter list as smtConsumption.
		/// </summary>
		Result_smtEventSetup
				smtEventSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String lineName
				 , String setupName
				 , String productName
				 , String bomVersion
				 , String placementRecipe
				 , bool assignSerialNumbers
				 , bool bookSerialNumbers
				 , bool activateSetup
				 , SmtSerialNo[] serialNumbers
				 , SmtEvent[] events
				 , SmtPlacement[] placements
				 , bool ignoreContainerProblems
				 , bool createWorkOrder
				 , bool activateWorkOrder
				 , String workOrderNumber
				 , double cycleTime
				);

		/// <summary>
		/// Same parameter list as smtConsumption.
		/// </summary>
		Result_smtSerialNumberSetup
				smtSerialNumberSetup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String lineName
				 , String setupName
				 , String productName
				 , String bomVersion
				 , String placementRecipe
				 , bool assignSerialNumbers
				 , bool bookSerialNumbers
				 , bool activateSetup
				 , SmtSerialNo[] serialNumbers
				 , SmtEvent[] events
				 , SmtPlacement[] placements
				 , bool ignoreContainerProblems
				 , bool createWorkOrder
				 , bool activateWorkOrder
				 , String workOrderNumber
				 , double cycleTime
				);

		/// <summary>
		/// Flat string form of the smt data: functionMode then four key and value pairs named for
		/// header, serial number, event and placement, eight String[] in a row.
		/// </summary>
		Result_smtSetupData
				smtSetupData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int functionMode
				 , String[] smtSetupHeaderKeys
				 , String[] smtSetupHeaderValues
				 , String[] smtSerialNumberKeys
				 , String[] smtSerialNumberValues
				 , String[] smtEventKeys
				 , String[] smtEventValues
				 , String[] smtPlacementKeys
				 , String[] smtPlacementValues
				);

		/// <summary>
		/// Bin data is a key and value array pair.
		/// </summary>
		Result_smtCheckMaterialBin
				smtCheckMaterialBin
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] materialBinUploadKeys
				 , String[] materialBinUploadValues
				);

		/// <summary>
		/// Two upload pairs, check data and log info, are followed by two result key arrays.
		/// </summary>
		Result_smtSerialNumberCheckIn
				smtSerialNumberCheckIn
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] serialNoCheckUploadKeys
				 , String[] serialNoCheckUploadValues
				 , String[] logInfoUploadKeys
				 , String[] logInfoUploadValues
				 , String[] serialNumberStateResultKeys
				 , String[] recipeResultKeys
				);

		/// <summary>
		/// After the serial, position and long bookDate come five key and value pairs, for work
		/// step, variable, variable fail, attribute and attribute fail: ten String[] in a row.
		/// </summary>
		Result_trUploadTestplanResult
				trUploadTestplanResult
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , long bookDate
				 , String[] workStepKeys
				 , String[] workStepValues
				 , String[] varUploadKeys
				 , String[] varUploadValues
				 , String[] varFailUploadKeys
				 , String[] varFailUploadValues
				 , String[] attribUploadKeys
				 , String[] attribUploadValues
				 , String[] attribFailUploadKeys
				 , String[] attribFailUploadValues
				);

		/// <summary>
		/// serialNumberPos is an int; allMergedPartsVisible and checkMultipleBoard are adjacent int
		/// flags.
		/// </summary>
		Result_trCheckMergedPartsForSerialNumberComplete
				trCheckMergedPartsForSerialNumberComplete
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , int serialNumberPos
				 , int allMergedPartsVisible
				 , int checkMultipleBoard
				 , String[] mergePartsResultKeys
				);

		/// <summary>
		/// Filter form of the merged-parts check.
		/// </summary>
		Result_trCheckMergedPartsForSerialNumber
				trCheckMergedPartsForSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mergedPartsFilters
				 , String[] mergePartsResultKeys
				);

		/// <summary>
		/// resolveDirection and resolveLevel are adjacent ints.
		/// </summary>
		Result_trGetMergeParts
				trGetMergeParts
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , int resolveDirection
				 , int resolveLevel
				 , String[] mergePartsResultKeys
				);

		/// <summary>
		/// processLayer and checkMultiBoard are ints placed before the serial strings.
		/// </summary>
		Result_trCheckSerialNumberState
				trCheckSerialNumberState
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , int checkMultiBoard
				 , String serialNumber
				 , String serialNumberPos
				 , String[] serialNumberStateResultKeys
				);

		/// <summary>
		/// The slave serial and position come before the master ones, the reverse of trMergeParts
		/// and trSimulateMerge; all four are strings, so the order is not checked.
		/// </summary>
		Result_trVerifyMerge
				trVerifyMerge
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberSlave
				 , String serialNumberSlavePos
				 , String serialNumberMaster
				 , String serialNumberMasterPos
				 , int checkMultiBoard
				);

		/// <summary>
		/// bomVersion is an int here, and level is an int after serialNumberSlave.
		/// </summary>
		Result_trVerifyMergeProduct
				trVerifyMergeProduct
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String partNumber
				 , int bomVersion
				 , String bomIndex
				 , String serialNumberSlave
				 , int level
				);

		/// <summary>
		/// lineFlag is an int.
		/// </summary>
		Result_trChangeWorkOrder
				trChangeWorkOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int lineFlag
				 , String[] workorderResultKeys
				);

		/// <summary>
		/// Takes only the result keys.
		/// </summary>
		Result_trGetStationSetting
				trGetStationSetting
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] stationSettingResultKeys
				);

		/// <summary>
		/// serialNumberPos is a string.
		/// </summary>
		Result_trGetSerialNumberInfo
				trGetSerialNumberInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , String[] serialNumberResultKeys
				);

		/// <summary>
		/// checkProcessStep is an int flag.
		/// </summary>
		Result_trGetSerialNumberUploadInfo
				trGetSerialNumberUploadInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumber
				 , String serialNumberPos
				 , int checkProcessStep
				 , String[] uploadInfoResultKeys
				);

		/// <summary>
		/// The master serial and position come before the slave ones, unlike trVerifyMerge;
		/// duplicateSerialNumber is an int.
		/// </summary>
		Result_trMergeParts
				trMergeParts
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , int duplicateSerialNumber
				 , String serialNumberMaster
				 , String serialNumberMasterPos
				 , String serialNumberSlave
				 , String serialNumberSlavePos
				);

		/// <summary>
		/// Takes only the slave serial and position, plus a textInfo string.
		/// </summary>
		Result_trRemoveMergeParts
				trRemoveMergeParts
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumberSlave
				 , String serialNumberSlavePos
				 , String textInfo
				);

		/// <summary>
		/// Reference serial and position only.
		/// </summary>
		Result_trGetSerialNumberBySerialNumberRef
				trGetSerialNumberBySerialNumberRef
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberRefPos
				);

		/// <summary>
		/// The new numbers are a SwitchSerialNumberData[].
		/// </summary>
		Result_trSwitchSerialNumber
				trSwitchSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , SwitchSerialNumberData[] serialNumberArray
				);

		/// <summary>
		/// bookDate (long) comes before cycleTime (float) here; trUploadFailureAndResultData has
		/// them the other way round.
		/// </summary>
		Result_trUploadState
				trUploadState
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int serialNumberState
				 , int duplicateSerialNumber
				 , long bookDate
				 , float cycleTime
				 , String[] serialNumberUploadKeys
				 , String[] serialNumberUploadValues
				);

		/// <summary>
		/// numberOfRecords is an int after workOrderNumber and partNumber.
		/// </summary>
		Result_trGetNextSerialNumber
				trGetNextSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String partNumber
				 , int numberOfRecords
				);

		/// <summary>
		/// cycleTime comes before bookDate, the reverse of trUploadState. Three key and value pairs
		/// follow, for measures, failures and failure slips.
		/// </summary>
		Result_trUploadFailureAndResultData
				trUploadFailureAndResultData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int serialNumberState
				 , int duplicateSerialNumber
				 , float cycleTime
				 , long bookDate
				 , String[] measureKeys
				 , String[] measureValues
				 , String[] failureKeys
				 , String[] failureValues
				 , String[] failureSlipKeys
				 , String[] failureSlipValues
				);

		/// <summary>
		/// desolvingSerialNumber and desolvingLevel are ints, and four result key arrays follow.
		/// </summary>
		Result_trGetSerialNumberHistoryData
				trGetSerialNumberHistoryData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , int processLayer
				 , int desolvingSerialNumber
				 , int desolvingLevel
				 , String[] bookingResultKeys
				 , String[] failureDataResultKeys
				 , String[] failureSlipDataResultKeys
				 , String[] measureDataResultKeys
				);

		/// <summary>
		/// passQty, failQty and scrapQty are three adjacent doubles.
		/// </summary>
		Result_trUploadPmQuantity
				trUploadPmQuantity
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String workOrderNumber
				 , double passQty
				 , double failQty
				 , double scrapQty
				);

		/// <summary>
		/// Two KeyValue[] follow, work order filters first and filter data second.
		/// </summary>
		Result_trGetProductQuantity
				trGetProductQuantity
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , int functionMode
				 , KeyValue[] workorderFilters
				 , KeyValue[] filterDataArray
				 , String[] productQuantityResultKeys
				);

		/// <summary>
		/// recipeVersionId comes before the serial, recipeVersionMode after cycleTime, and bookDate
		/// before cycleTime, as in trUploadState.
		/// </summary>
		Result_trUploadResultDataAndRecipe
				trUploadResultDataAndRecipe
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , int recipeVersionId
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int serialNumberState
				 , int duplicateSerialNumber
				 , long bookDate
				 , float cycleTime
				 , int recipeVersionMode
				 , String[] resultUploadKeys
				 , String[] resultUploadValues
				);

		/// <summary>
		/// bomVersion is an int while bomVersionErp is a string; serialUnitTrace is an int.
		/// </summary>
		Result_trUploadStationResult
				trUploadStationResult
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String partNumber
				 , int bomVersion
				 , String bomIndex
				 , String bomVersionErp
				 , String workOrderNumber
				 , long bookDate
				 , int serialUnitTrace
				 , String[] stationResultUploadKeys
				 , String[] stationResultUploadValues
				);

		/// <summary>
		/// Takes SerialNumberData[]; doUploadState, serialNumberState and multiplePanel are
		/// adjacent ints.
		/// </summary>
		Result_trAssignSerialNumberMergeAndUploadState
				trAssignSerialNumberMergeAndUploadState
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , SerialNumberData[] serialNumberArray
				 , String serialNumberSlave
				 , int doUploadState
				 , int serialNumberState
				 , int multiplePanel
				);

		/// <summary>
		/// bomVersion is a string here, followed by a SerialNumberData[] and an int
		/// activateWorkOrder.
		/// </summary>
		Result_trAssignSerialNumberForProductOrWorkOrder
				trAssignSerialNumberForProductOrWorkOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String partNumber
				 , String bomVersion
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int processLayer
				 , SerialNumberData[] serialNumberArray
				 , int activateWorkOrder
				);

		/// <summary>
		/// flag is an int.
		/// </summary>
		Result_trActivateWorkOrder
				trActivateWorkOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workOrderNumber
				 , String serialNumber
				 , String serialNumberPos
				 , int processLayer
				 , int flag
				);

		/// <summary>
		/// trTestPaa and trTestSpa share an identical signature.
		/// </summary>
		Result_trTestPaa
				trTestPaa
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , int processLayer
				 , int model
				);

		/// <summary>
		/// Same parameters as trTestPaa.
		/// </summary>
		Result_trTestSpa
				trTestSpa
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , int processLayer
				 , int model
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_trGetWorkOrderForStation
				trGetWorkOrderForStation
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] workorderFilter
				 , String[] workorderResultKeys
				);

		/// <summary>
		/// serialNumberPos is an int; type and name are adjacent strings, and allProductEntries and
		/// onlyLastEntry are int flags.
		/// </summary>
		Result_trGetResultDataForSerialNumber
				trGetResultDataForSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumber
				 , int serialNumberPos
				 , String type
				 , String name
				 , int allProductEntries
				 , int onlyLastEntry
				 , KeyValue[] resultDataFilters
				 , String[] resultDataKeys
				);

		/// <summary>
		/// Seven ints in a row, from sequenceType to sortFlag, so swapped positions compile.
		/// </summary>
		Result_trGetSerialNumberForWorkOrderAndWorkstep
				trGetSerialNumberForWorkOrderAndWorkstep
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String workOrderNumber
				 , int sequenceType
				 , int workstepNumber
				 , int multiplePanel
				 , int state
				 , int maxRows
				 , int confirmFlag
				 , int sortFlag
				 , String[] serialNumberResultKeys
				);

		/// <summary>
		/// trRemoveSerialNumberFromSerialNumberPool, trAddSerialNumberToSerialNumberPool and
		/// trIdentifyPoolSerialNumber share one signature.
		/// </summary>
		Result_trRemoveSerialNumberFromSerialNumberPool
				trRemoveSerialNumberFromSerialNumberPool
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , String serialNumberPoolName
				);

		/// <summary>
		/// Same parameters as the remove call.
		/// </summary>
		Result_trAddSerialNumberToSerialNumberPool
				trAddSerialNumberToSerialNumberPool
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , String serialNumberPoolName
				);

		/// <summary>
		/// Four descriptive strings are followed by an int serialNumberPoolType.
		/// </summary>
		Result_trCreateSerialNumberPool
				trCreateSerialNumberPool
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , String serialNumberPoolDesc
				 , String changeOrderNumber
				 , String infoTxt
				 , int serialNumberPoolType
				);

		/// <summary>
		/// Takes only the pool name.
		/// </summary>
		Result_trDeleteSerialNumberPool
				trDeleteSerialNumberPool
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				);

		/// <summary>
		/// workOrderInfo is an int flag.
		/// </summary>
		Result_trGetSerialNumberPoolInfo
				trGetSerialNumberPoolInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , int workOrderInfo
				 , String[] poolInfoResultKeys
				);

		/// <summary>
		/// startPosition, maxRowCount, processingStateFlag and snrStateFlag are adjacent ints.
		/// </summary>
		Result_trGetPoolSerialNumber
				trGetPoolSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , String serialNumber
				 , String serialNumberPos
				 , int startPosition
				 , int maxRowCount
				 , int processingStateFlag
				 , int snrStateFlag
				 , String[] poolSerialNumberResultKeys
				);

		/// <summary>
		/// snrPoolState is an int.
		/// </summary>
		Result_trGetPools
				trGetPools
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , String changeOrder
				 , int snrPoolState
				 , String[] serialNumberPoolResultKeys
				);

		/// <summary>
		/// Same signature as trRemoveSerialNumberFromSerialNumberPool.
		/// </summary>
		Result_trIdentifyPoolSerialNumber
				trIdentifyPoolSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , String serialNumberPoolName
				);

		/// <summary>
		/// Pool entries are a key and value array pair.
		/// </summary>
		Result_trAddSerialNumberToPool
				trAddSerialNumberToPool
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , String[] serialNumberPoolKeys
				 , String[] serialNumberPoolValues
				);

		/// <summary>
		/// Pool changes are a KeyValue[].
		/// </summary>
		Result_trChangeSerialNumberPool
				trChangeSerialNumberPool
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , KeyValue[] serialNumberPoolData
				);

		/// <summary>
		/// Five result key arrays follow the filter.
		/// </summary>
		Result_trGetTestplanData
				trGetTestplanData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , int processLayer
				 , String workorderNumber
				 , KeyValue[] testplanFilters
				 , String[] varParamResultKeys
				 , String[] varFailCodeResultKeys
				 , String[] attribParamResultKeys
				 , String[] attribParamValueResultKeys
				 , String[] attribFailCodeResultKeys
				);

		/// <summary>
		/// functionMode, stateCheck and confirmFlag are adjacent ints.
		/// </summary>
		Result_trGetNextProductionStep
				trGetNextProductionStep
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumber
				 , String serialNumberPos
				 , int functionMode
				 , int stateCheck
				 , int confirmFlag
				 , String[] productionStepResultKeys
				);

		/// <summary>
		/// A master triple of serial, position and work order comes before the slave triple, then
		/// result keys.
		/// </summary>
		Result_trSimulateMerge
				trSimulateMerge
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberMaster
				 , String serialNumberMasterPos
				 , String workorderNumberMaster
				 , String serialNumberSlave
				 , String serialNumberSlavePos
				 , String workorderNumberSlave
				 , String[] simulateMergeResultKeys
				);

		/// <summary>
		/// bomVersion is an int; fromDate and toDate are longs, and measurementNames is a String[]
		/// before functionMode.
		/// </summary>
		Result_trGetStationResult
				trGetStationResult
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String workorderNumber
				 , String partNumber
				 , int bomVersion
				 , String bomIndex
				 , String bomVersionErp
				 , long fromDate
				 , long toDate
				 , String[] measurementNames
				 , int functionMode
				 , String[] stationResultKeys
				);

		/// <summary>
		/// Checks a single userId; trCheckUserSkills takes a filter instead.
		/// </summary>
		Result_trCheckUserSkill
				trCheckUserSkill
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String userId
				 , KeyValue[] checkUserSkillFilter
				);

		/// <summary>
		/// Same header order as trUploadState, with activity data as a key and value pair.
		/// </summary>
		Result_trUploadActivity
				trUploadActivity
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int serialNumberState
				 , int duplicateSerialNumber
				 , long bookDate
				 , float cycleTime
				 , String[] activityDataKeys
				 , String[] activityDataValues
				);

		/// <summary>
		/// Reference serial and position, then a filter and result keys.
		/// </summary>
		Result_trGetSerialNumberActivityUploadInfo
				trGetSerialNumberActivityUploadInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , KeyValue[] activityFilter
				 , String[] activityDataResultKeys
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_trGetTopFailures
				trGetTopFailures
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] trGetTopFailuresFilter
				 , String[] topFailuresResultKeys
				);

		/// <summary>
		/// The result key arrays are named in the singular, failureDataResultKey and
		/// failureSlipDataResultKey.
		/// </summary>
		Result_trGetCapturedRepairHistoryData
				trGetCapturedRepairHistoryData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , KeyValue[] repairHistoryFilter
				 , String[] failureDataResultKey
				 , String[] failureSlipDataResultKey
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_trGetMergeHistory
				trGetMergeHistory
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mergedHistoryFilters
				 , String[] mergedHistoryResultKeys
				);

		/// <summary>
		/// The master is a KeyValue[]; slaves and their failures are two key and value pairs.
		/// </summary>
		Result_trUploadFailuresForMergedParts
				trUploadFailuresForMergedParts
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] uploadMasterSerialNumberKeys
				 , String[] uploadSlaveSerialNumberKeys
				 , String[] uploadSlaveSerialNumberValues
				 , String[] uploadFailuresForSlaveSerialNumberKeys
				 , String[] uploadFailuresForSlaveSerialNumberValues
				);

		/// <summary>
		/// Pool serial data is a key and value pair.
		/// </summary>
		Result_trChangePoolSerialNumber
				trChangePoolSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberPoolName
				 , String[] poolSerialNumberKeys
				 , String[] poolSerialNumberValues
				);

		/// <summary>
		/// functionMode is an int before the split key and value pair.
		/// </summary>
		Result_trSplitPanel
				trSplitPanel
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int functionMode
				 , String[] splitPanelKeys
				 , String[] splitPanelValues
				);

		/// <summary>
		/// cycleTime is a float after the long bookDate; work order data is a KeyValue[] with its
		/// result keys before the serial pair.
		/// </summary>
		Result_trAddExternalSerialNumber
				trAddExternalSerialNumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String serialNumberRef
				 , String serialNumberRefPos
				 , int serialNumberState
				 , long bookDate
				 , float cycleTime
				 , KeyValue[] workOrderUploadData
				 , String[] workOrderResultKeys
				 , String[] serialNumberUploadKeys
				 , String[] serialNumberUploadValues
				);

		/// <summary>
		/// The header is a KeyValue[], and assignments are a key and value pair.
		/// </summary>
		Result_trAssignSerialnumberToOrderCluster
				trAssignSerialnumberToOrderCluster
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] orderClusterSerialnumberHeader
				 , String[] orderClusterSerialnumberAssignKeys
				 , String[] orderClusterSerialnumberAssignValues
				);

		/// <summary>
		/// Takes a single KeyValue[].
		/// </summary>
		Result_trActivateOrderCluster
				trActivateOrderCluster
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] orderClusterActivateData
				);

		/// <summary>
		/// Takes only the result keys.
		/// </summary>
		Result_trGetMultiStationSettings
				trGetMultiStationSettings
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] stationMultiSettingsResultKeys
				);

		/// <summary>
		/// Takes a single KeyValue[].
		/// </summary>
		Result_trActivateWorkstep
				trActivateWorkstep
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] activateWorkstepKeys
				);

		/// <summary>
		/// A key and value pair followed by result keys.
		/// </summary>
		Result_trSerialNumberPassing
				trSerialNumberPassing
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , String[] serialNumberPassingKeys
				 , String[] serialNumberPassingValues
				 , String[] serialNumberPassingResultKeys
				);

		/// <summary>
		/// Filter form of trCheckUserSkill, with result keys.
		/// </summary>
		Result_trCheckUserSkills
				trCheckUserSkills
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] checkUserSkillsFilter
				 , String[] checkUserSkillsResultKeys
				);

		/// <summary>
		/// The first array is named mslBeginDryEventParams, while the other msl event calls name it
		/// mslEventParams; otherwise the shape is the same.
		/// </summary>
		Result_mslBeginDryObject
				mslBeginDryObject
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mslBeginDryEventParams
				 , String[] mslObjectKeys
				 , String[] mslObjectValues
				);

		/// <summary>
		/// mslEndDryObject, mslStartObjectExpiration and mslStopObjectExpiration share an identical
		/// signature.
		/// </summary>
		Result_mslEndDryObject
				mslEndDryObject
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mslEventParams
				 , String[] mslObjectKeys
				 , String[] mslObjectValues
				);

		/// <summary>
		/// Same parameters as mslEndDryObject.
		/// </summary>
		Result_mslStartObjectExpiration
				mslStartObjectExpiration
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mslEventParams
				 , String[] mslObjectKeys
				 , String[] mslObjectValues
				);

		/// <summary>
		/// Same parameters as mslEndDryObject.
		/// </summary>
		Result_mslStopObjectExpiration
				mslStopObjectExpiration
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mslEventParams
				 , String[] mslObjectKeys
				 , String[] mslObjectValues
				);

		/// <summary>
		/// objectType is an int before the filter.
		/// </summary>
		Result_mslGetObjectInfo
				mslGetObjectInfo
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int objectType
				 , KeyValue[] mslInfoFilters
				 , String[] mslInfoResultKeys
				);

		/// <summary>
		/// Two result key arrays follow, worst-case first and per-item second.
		/// </summary>
		Result_mslGetMinDryTimeForSerialnumber
				mslGetMinDryTimeForSerialnumber
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] mslInfoFilters
				 , String[] mslWorstCaseMinDryTimeResultKeys
				 , String[] mslMinDryTimeResultKeys
				);

		/// <summary>
		/// The booking is a KeyValue[], and failures are a key and value pair.
		/// </summary>
		Result_pmUploadQuantityAndFailureData
				pmUploadQuantityAndFailureData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] bookingFailureData
				 , String[] failureDataUploadKeys
				 , String[] failureDataUploadValues
				);

		/// <summary>
		/// Standard filter and result key query.
		/// </summary>
		Result_pmGetFailureData
				pmGetFailureData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] failureDataFilters
				 , String[] failureDataResultKeys
				);

		/// <summary>
		/// dateFrom and dateTo are longs, functionMode is an int, and the filter data is a key and
		/// value pair.
		/// </summary>
		Result_pmGetProductQuantity
				pmGetProductQuantity
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , int processLayer
				 , long dateFrom
				 , long dateTo
				 , int functionMode
				 , KeyValue[] productQuantityFilters
				 , String[] filterDataKeys
				 , String[] filterDataValues
				 , String[] productQuantityResultKeys
				);

		/// <summary>
		/// pmUploadBooking and pmUpdateBooking share one shape.
		/// </summary>
		Result_pmUploadBooking
				pmUploadBooking
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] pmUploadBookingData
				 , String[] pmBookingFailureKeys
				 , String[] pmBookingFailureValues
				);

		/// <summary>
		/// Same shape as pmUploadBooking.
		/// </summary>
		Result_pmUpdateBooking
				pmUpdateBooking
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] pmUpdateBookingData
				 , String[] pmBookingFailureKeys
				 , String[] pmBookingFailureValues
				);

		/// <summary>
		/// Booking and failure key arrays follow the filter.
		/// </summary>
		Result_pmGetBooking
				pmGetBooking
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] pmBookingFilters
				 , String[] pmBookingResultKeys
				 , String[] pmBookingFailureKeys
				);

		/// <summary>
		/// Two KeyValue[] follow, booking first and tally card second.
		/// </summary>
		Result_pmUploadQuantityFailureTallyCardAndFailureData
				pmUploadQuantityFailureTallyCardAndFailureData
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] bookingFailureData
				 , KeyValue[] failureTallyCardData
				 , String[] failureDataUploadKeys
				 , String[] failureDataUploadValues
				);

		/// <summary>
		/// Two key arrays follow the filter.
		/// </summary>
		Result_pmGetFailureTallyCard
				pmGetFailureTallyCard
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] failureTallyCardFilters
				 , String[] failureTallyCardKeys
				 , String[] failureTallyCardFailureKeys
				);

		/// <summary>
		/// The aps queries share a filter and result key shape, with parameter names prefixed by
		/// the method name.
		/// </summary>
		Result_apsGetWorkorders
				apsGetWorkorders
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetWorkordersFilters
				 , String[] apsGetWorkordersResultKeys
				);

		/// <summary>
		/// Same shape as apsGetWorkorders.
		/// </summary>
		Result_apsGetWorkorderDetails
				apsGetWorkorderDetails
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetWorkorderDetailsFilters
				 , String[] apsGetWorkorderDetailResultKeys
				);

		/// <summary>
		/// Two filter and result key pairs, detail first and optimization second.
		/// </summary>
		Result_apsGetWorkorderDetailsOptGroup
				apsGetWorkorderDetailsOptGroup
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetWorkorderDetailsOptGroupFilters
				 , String[] apsGetWorkorderDetailsOptGroupResultKeys
				 , KeyValue[] apsWorkorderOptimizationFilters
				 , String[] apsWorkorderOptimizationResultDataKeys
				);

		/// <summary>
		/// Same shape as apsGetWorkorders.
		/// </summary>
		Result_apsGetStations
				apsGetStations
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetStationsFilters
				 , String[] apsGetStationsResultKeys
				);

		/// <summary>
		/// Same shape as apsGetWorkorders.
		/// </summary>
		Result_apsGetWorkers
				apsGetWorkers
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetWorkersFilters
				 , String[] apsGetWorkersResultKeys
				);

		/// <summary>
		/// Same shape as apsGetWorkorders.
		/// </summary>
		Result_apsGetWorkergroups
				apsGetWorkergroups
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetWorkergroupsFilters
				 , String[] apsGetWorkergroupsResultKeys
				);

		/// <summary>
		/// Same shape as apsGetWorkorders.
		/// </summary>
		Result_apsGetEquipments
				apsGetEquipments
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] apsGetEquipmentsFilters
				 , String[] apsGetEquipmentsResultKeys
				);

		/// <summary>
		/// The route is a KeyValue[], and segments and segment transport orders are key and value
		/// pairs.
		/// </summary>
		Result_crpManageRoute
				crpManageRoute
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] routeUploadKeyValues
				 , String[] routeSegmentUploadKeys
				 , String[] routeSegmentUploadValues
				 , String[] routeSegmentTransportOrderUploadKeys
				 , String[] routeSegmentTransportOrderUploadValues
				);

		/// <summary>
		/// Three result key arrays follow the filter.
		/// </summary>
		Result_crpGetRoute
				crpGetRoute
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] routeFilter
				 , String[] routeResultKeys
				 , String[] routeSegmentResultKeys
				 , String[] routeSegmentTransportOrderResultKeys
				);

		/// <summary>
		/// crpCreateTransportOrder and crpChangeTransportOrder share an identical signature, six
		/// String[] after the KeyValue[].
		/// </summary>
		Result_crpCreateTransportOrder
				crpCreateTransportOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] transportOrderUploadKeyValues
				 , String[] productionOrderUploadKeys
				 , String[] productionOrderUploadValues
				 , String[] pickingItemUploadKeys
				 , String[] pickingItemUploadValues
				 , String[] commissionItemUploadKeys
				 , String[] commissionItemUploadValues
				);

		/// <summary>
		/// Same parameters as crpCreateTransportOrder.
		/// </summary>
		Result_crpChangeTransportOrder
				crpChangeTransportOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] transportOrderUploadKeyValues
				 , String[] productionOrderUploadKeys
				 , String[] productionOrderUploadValues
				 , String[] pickingItemUploadKeys
				 , String[] pickingItemUploadValues
				 , String[] commissionItemUploadKeys
				 , String[] commissionItemUploadValues
				);

		/// <summary>
		/// Four result key arrays follow the filter.
		/// </summary>
		Result_crpGetTransportOrder
				crpGetTransportOrder
				(IMSApiSessionContextStruct sessionContext
				 , String stationNumber
				 , KeyValue[] transportOrderFilterKeyValues
				 , String[] transportOrderResultKeys
				 , String[] productionOrderResultKeys
				 , String[] pickingItemResultKeys
				 , String[] commissionItemResultKeys
				);

		/// <summary>
		/// The clientapi operations take no station; their input is a single string, named
		/// filterJson for the list queries.
		/// </summary>
		Result_clientapiGetSite
				clientapiGetSite
				(IMSApiSessionContextStruct sessionContext
				 , String filterJson
				);

		/// <summary>
		/// Same input as clientapiGetSite.
		/// </summary>
		Result_clientapiGetSiteHistory
				clientapiGetSiteHistory
				(IMSApiSessionContextStruct sessionContext
				 , String filterJson
				);

		/// <summary>
		/// Looks up by a long id.
		/// </summary>
		Result_clientapiFindSite
				clientapiFindSite
				(IMSApiSessionContextStruct sessionContext
				 , long id
				);

		/// <summary>
		/// The site is a single string.
		/// </summary>
		Result_clientapiCreateSite
				clientapiCreateSite
				(IMSApiSessionContextStruct sessionContext
				 , String site
				);

		/// <summary>
		/// The site and a changeComment are adjacent strings.
		/// </summary>
		Result_clientapiUpdateSite
				clientapiUpdateSite
				(IMSApiSessionContextStruct sessionContext
				 , String site
				 , String changeComment
				);

		/// <summary>
		/// Takes a filterJson string.
		/// </summary>
		Result_clientapiGetCell
				clientapiGetCell
				(IMSApiSessionContextStruct sessionContext
				 , String filterJson
				);

		/// <summary>
		/// Looks up by a long id.
		/// </summary>
		Result_clientapiFindCell
				clientapiFindCell
				(IMSApiSessionContextStruct sessionContext
				 , long id
				);

		/// <summary>
		/// Takes a long cellId rather than a filterJson string, unlike the other Get calls in this
		/// group.
		/// </summary>
		Result_clientapiGetMachineGroup
				clientapiGetMachineGroup
				(IMSApiSessionContextStruct sessionContext
				 , long cellId
				);

		/// <summary>
		/// Looks up by a long id.
		/// </summary>
		Result_clientapiFindMachineGroup
				clientapiFindMachineGroup
				(IMSApiSessionContextStruct sessionContext
				 , long id
				);

		/// <summary>
		/// Takes a filterJson string.
		/// </summary>
		Result_clientapiGetStation
				clientapiGetStation
				(IMSApiSessionContextStruct sessionContext
				 , String filterJson
				);

		/// <summary>
		/// Looks up by a long id.
		/// </summary>
		Result_clientapiFindStation
				clientapiFindStation
				(IMSApiSessionContextStruct sessionContext
				 , long id
				);

		/// <summary>
		/// Takes a filterJson string.
		/// </summary>
		Result_clientapiGetBooking
				clientapiGetBooking
				(IMSApiSessionContextStruct sessionContext
				 , String filterJson
				);

		/// <summary>
		/// Takes a filterJson string, like the other clientapi list queries.
		/// </summary>
		Result_clientapiGetUser
				clientapiGetUser
				(IMSApiSessionContextStruct sessionContext
				 , String filterJson
				);
	}
}
