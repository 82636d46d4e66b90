/*
 * Implements IMSApiService by turning each typed call into one service.callMethod request. The
 * method's own name goes in as a string literal, followed by every parameter in declaration order,
 * and the returned object is cast to that method's Result_ type. No method here validates, copies,
 * converts, defaults or caches anything, so null arguments, empty arrays and array pairs of
 * unequal length reach the caller object exactly as given. All methods share the single
 * IMethodCaller stored by the constructor. Except for regLogin, which sends an
 * IMSApiSessionValidationStruct, every call passes an IMSApiSessionContextStruct as its first
 * argument.
 */
namespace com.daltenor.mes.imsapi.domain {
    using IMethodCaller = com.daltenor.artes.ihap.IMethodCaller;
    using com.daltenor.mes.imsapi.domain.container;

    /// <summary>
    /// The class and its constructor are internal, so only code in the same assembly can build a
    /// stub; other code reaches it through IMSApiService. The compiler does not check any string
    /// literal below, so a misspelt name or a method copied without changing its literal still
    /// builds and only shows up at run time.
    /// </summary>
    internal class IMSApiServiceStub : IMSApiService {
        /// <summary>
        /// Assigned only in the constructor and read by every method, so all calls made through one
        /// stub go through the same caller object.
        /// </summary>
        private IMethodCaller service;
        /// <summary>
        /// There is no null check: a null caller is accepted here, and each later method call then
        /// throws NullReferenceException when it dereferences service.
        /// </summary>
        internal IMSApiServiceStub(IMethodCaller service) {
            this.service = service;
        }

        /// <summary>
        /// The three bool flags are passed as true or false in the slots after stationNumber. If
        /// adviceFilters is null, callMethod receives null in the last slot, because nothing here
        /// substitutes an empty array.
        /// </summary>
        public Result_adviceGetAdvice adviceGetAdvice(IMSApiSessionContextStruct sessionContext, string stationNumber, bool ignoreStationNumber, bool checkStationGroup, bool checkPartGroup, KeyValue[] adviceFilters) {
            // The argument order is sessionContext, stationNumber, ignoreStationNumber,
            // checkStationGroup, checkPartGroup, adviceFilters. Reordering the three bools would
            // compile without complaint, because they share one type.
            return (Result_adviceGetAdvice)service.callMethod("adviceGetAdvice", sessionContext, stationNumber, ignoreStationNumber, checkStationGroup, checkPartGroup, adviceFilters);

        }

        /// <summary>
        /// userName and password go as plain string arguments in the third and fourth slots.
        /// adviceId and confirmationStatus are both int, so swapping them would still compile.
        /// </summary>
        public Result_adviceConfirmAdvice adviceConfirmAdvice(IMSApiSessionContextStruct sessionContext, string stationNumber, string userName, string password, int adviceId, int confirmationStatus, string[] adviceEditTextArray) {
            // If callMethod returns an object of another type, the explicit cast throws
            // InvalidCastException rather than yielding a partial result.
            return (Result_adviceConfirmAdvice)service.callMethod("adviceConfirmAdvice", sessionContext, stationNumber, userName, password, adviceId, confirmationStatus, adviceEditTextArray);

        }

        /// <summary>
        /// objectType is an int and uniquenessType a string. All five values after the context are
        /// forwarded in declaration order, and empty strings are neither trimmed nor replaced.
        /// </summary>
        public Result_attribCreateAttribute attribCreateAttribute(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string attributeCode, string attributeDesc, string uniquenessType) {
            return (Result_attribCreateAttribute)service.callMethod("attribCreateAttribute", sessionContext, stationNumber, objectType, attributeCode, attributeDesc, uniquenessType);

        }

        /// <summary>
        /// Has the same nine-parameter list as attribAppendAttributeValues below. Only the name
        /// literal differs, so that literal alone decides which operation callMethod is asked for.
        /// </summary>
        public Result_attribCheckAttributeValues attribCheckAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, long bookDate, int allowOverWrite, string[] attributeUploadKeys, string[] attributeUploadValues) {
            return (Result_attribCheckAttributeValues)service.callMethod("attribCheckAttributeValues", sessionContext, stationNumber, objectType, objectNumber, objectDetail, bookDate, allowOverWrite, attributeUploadKeys, attributeUploadValues);

        }

        /// <summary>
        /// allowOverWrite is an int rather than a bool, so whatever integer the caller gives, say 0
        /// or 1, is passed on unchanged. bookDate is sent as a long.
        /// </summary>
        public Result_attribAppendAttributeValues attribAppendAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, long bookDate, int allowOverWrite, string[] attributeUploadKeys, string[] attributeUploadValues) {
            return (Result_attribAppendAttributeValues)service.callMethod("attribAppendAttributeValues", sessionContext, stationNumber, objectType, objectNumber, objectDetail, bookDate, allowOverWrite, attributeUploadKeys, attributeUploadValues);

        }

        /// <summary>
        /// The target is given by objectType, objectNumber and objectDetail, followed by
        /// attributeCode and attributeValueKey. These five follow stationNumber in exactly this
        /// order.
        /// </summary>
        public Result_attribRemoveAttributeValue attribRemoveAttributeValue(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string attributeCode, string attributeValueKey) {
            return (Result_attribRemoveAttributeValue)service.callMethod("attribRemoveAttributeValue", sessionContext, stationNumber, objectType, objectNumber, objectDetail, attributeCode, attributeValueKey);

        }

        /// <summary>
        /// attributeCodeArray and attributeResultKeys are both string arrays with allMergeLevel
        /// between them. Passing them swapped would compile, and nothing here would catch it.
        /// </summary>
        public Result_attribGetAttributeValues attribGetAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string[] attributeCodeArray, int allMergeLevel, string[] attributeResultKeys) {
            return (Result_attribGetAttributeValues)service.callMethod("attribGetAttributeValues", sessionContext, stationNumber, objectType, objectNumber, objectDetail, attributeCodeArray, allMergeLevel, attributeResultKeys);

        }

        /// <summary>
        /// maxRows is forwarded as given. A value of 0 or a negative count is not clamped or
        /// replaced before the call.
        /// </summary>
        public Result_attribGetObjectsForAttributeValues attribGetObjectsForAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string attributeCode, string attributeValue, int maxRows, KeyValue[] attributeFilters, string[] objectResultKeys) {
            return (Result_attribGetObjectsForAttributeValues)service.callMethod("attribGetObjectsForAttributeValues", sessionContext, stationNumber, objectType, attributeCode, attributeValue, maxRows, attributeFilters, objectResultKeys);

        }

        /// <summary>
        /// Four result-key string arrays follow the KeyValue filter, in the order class, class
        /// type, class item and class item condition. Their meaning rests only on that position.
        /// </summary>
        public Result_attribGetAttributeClass attribGetAttributeClass(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassFilter, string[] classResultKeys, string[] classTypeResultKeys, string[] classItemResultKeys, string[] classItemConditionResultKeys) {
            return (Result_attribGetAttributeClass)service.callMethod("attribGetAttributeClass", sessionContext, stationNumber, attributeClassFilter, classResultKeys, classTypeResultKeys, classItemResultKeys, classItemConditionResultKeys);

        }

        /// <summary>
        /// This is the smallest attribute query shape: one KeyValue filter and one string array of
        /// result keys after the station.
        /// </summary>
        public Result_attribGetAttributeCondition attribGetAttributeCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeConditionFilter, string[] conditionResultKeys) {
            return (Result_attribGetAttributeCondition)service.callMethod("attribGetAttributeCondition", sessionContext, stationNumber, attributeConditionFilter, conditionResultKeys);

        }

        /// <summary>
        /// Unlike the filter-based calls around it, this call takes a conditionKeys array and a
        /// conditionValues array. Their lengths are not compared here; for example, 3 keys with 2
        /// values are sent as they are.
        /// </summary>
        public Result_attribCreateAttributeCondition attribCreateAttributeCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] conditionKeys, string[] conditionValues) {
            return (Result_attribCreateAttributeCondition)service.callMethod("attribCreateAttributeCondition", sessionContext, stationNumber, conditionKeys, conditionValues);

        }

        /// <summary>
        /// Takes the same key and value arrays as attribCreateAttributeCondition, with a leading
        /// KeyValue attributeCodeFilter placed before them.
        /// </summary>
        public Result_attribManageAttributeCondition attribManageAttributeCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeCodeFilter, string[] conditionKeys, string[] conditionValues) {
            return (Result_attribManageAttributeCondition)service.callMethod("attribManageAttributeCondition", sessionContext, stationNumber, attributeCodeFilter, conditionKeys, conditionValues);

        }

        /// <summary>
        /// Sends only two string arrays after the station. An empty pair of arrays is forwarded as
        /// it is, with no early return.
        /// </summary>
        public Result_attribRemoveAttributeClassValue attribRemoveAttributeClassValue(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] attributeRemoveKeys, string[] attributeRemoveValues) {
            return (Result_attribRemoveAttributeClassValue)service.callMethod("attribRemoveAttributeClassValue", sessionContext, stationNumber, attributeRemoveKeys, attributeRemoveValues);

        }

        /// <summary>
        /// Nothing but one KeyValue array follows the station, so the whole change must be
        /// expressed in attributeClassData.
        /// </summary>
        public Result_attribEditAttributeClassState attribEditAttributeClassState(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassData) {
            return (Result_attribEditAttributeClassState)service.callMethod("attribEditAttributeClassState", sessionContext, stationNumber, attributeClassData);

        }

        /// <summary>
        /// Four arrays follow the station in this order: the KeyValue filter, the create keys, the
        /// create values and the result keys.
        /// </summary>
        public Result_attribCreateAttributeClass attribCreateAttributeClass(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassCreateFilter, string[] classCreateKeys, string[] classCreateValues, string[] classCreateResultKeys) {
            return (Result_attribCreateAttributeClass)service.callMethod("attribCreateAttributeClass", sessionContext, stationNumber, attributeClassCreateFilter, classCreateKeys, classCreateValues, classCreateResultKeys);

        }

        /// <summary>
        /// Shares its parameter shape, and even the filter's parameter name, with
        /// attribManageAttributeClassCondition. Only the literal and the key and value array names
        /// set the two apart.
        /// </summary>
        public Result_attribManageAttributeClassAttribute attribManageAttributeClassAttribute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassManageAttributeFilter, string[] classAttributeKeys, string[] classAttributeValues) {
            return (Result_attribManageAttributeClassAttribute)service.callMethod("attribManageAttributeClassAttribute", sessionContext, stationNumber, attributeClassManageAttributeFilter, classAttributeKeys, classAttributeValues);

        }

        /// <summary>
        /// The condition key and value arrays sit in the same slots where the sibling method sends
        /// its attribute key and value arrays.
        /// </summary>
        public Result_attribManageAttributeClassCondition attribManageAttributeClassCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassManageAttributeFilter, string[] classConditionKeys, string[] classConditionValues) {
            return (Result_attribManageAttributeClassCondition)service.callMethod("attribManageAttributeClassCondition", sessionContext, stationNumber, attributeClassManageAttributeFilter, classConditionKeys, classConditionValues);

        }

        /// <summary>
        /// attribCreateAttributeCode and attribUpdateAttributeCode take identical arguments. The
        /// literal alone selects the operation requested from callMethod.
        /// </summary>
        public Result_attribCreateAttributeCode attribCreateAttributeCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] codeKeys, string[] codeValues) {
            return (Result_attribCreateAttributeCode)service.callMethod("attribCreateAttributeCode", sessionContext, stationNumber, codeKeys, codeValues);

        }

        /// <summary>
        /// The codeKeys and codeValues arrays go as two separate arguments, in that order, after
        /// the station.
        /// </summary>
        public Result_attribUpdateAttributeCode attribUpdateAttributeCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] codeKeys, string[] codeValues) {
            return (Result_attribUpdateAttributeCode)service.callMethod("attribUpdateAttributeCode", sessionContext, stationNumber, codeKeys, codeValues);

        }

        /// <summary>
        /// codeResultKeys comes before conditionResultKeys. Both are string arrays, so only their
        /// position tells them apart.
        /// </summary>
        public Result_attribGetAttributeCode attribGetAttributeCode(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeCodeFilter, string[] codeResultKeys, string[] conditionResultKeys) {
            return (Result_attribGetAttributeCode)service.callMethod("attribGetAttributeCode", sessionContext, stationNumber, attributeCodeFilter, codeResultKeys, conditionResultKeys);

        }

        /// <summary>
        /// Only a KeyValue filter follows the station, and no result keys are requested in this
        /// call.
        /// </summary>
        public Result_attribCreateAttributeCodeByCatalog attribCreateAttributeCodeByCatalog(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeCodeFilter) {
            return (Result_attribCreateAttributeCodeByCatalog)service.callMethod("attribCreateAttributeCodeByCatalog", sessionContext, stationNumber, attributeCodeFilter);

        }

        /// <summary>
        /// The search is split into a KeyValue filter, then separate search key and search value
        /// arrays, then result keys. That makes four arrays after the station.
        /// </summary>
        public Result_attribGetAllAttributeValue attribGetAllAttributeValue(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeValueSearchFilter, string[] attributeValueSearchKeys, string[] attributeValueSearchValues, string[] attributeValueResultKeys) {
            return (Result_attribGetAllAttributeValue)service.callMethod("attribGetAllAttributeValue", sessionContext, stationNumber, attributeValueSearchFilter, attributeValueSearchKeys, attributeValueSearchValues, attributeValueResultKeys);

        }

        /// <summary>
        /// attributeFilterKeys is a KeyValue array despite its name. attributeFilterArrayKeys and
        /// attributeFilterArrayValues are string arrays that follow it.
        /// </summary>
        public Result_attribGetAttributeValuesForObjectType attribGetAttributeValuesForObjectType(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeFilterKeys, string[] attributeFilterArrayKeys, string[] attributeFilterArrayValues, string[] attributeResultKeys) {
            return (Result_attribGetAttributeValuesForObjectType)service.callMethod("attribGetAttributeValuesForObjectType", sessionContext, stationNumber, attributeFilterKeys, attributeFilterArrayKeys, attributeFilterArrayValues, attributeResultKeys);

        }

        /// <summary>
        /// The object triple of type, number and detail comes first, then the code array, the
        /// history filter and the result keys. That makes eight values after the context.
        /// </summary>
        public Result_attribGetAttributeHistory attribGetAttributeHistory(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string[] attributeCodeArray, KeyValue[] attributeHistoryFilter, string[] attributeHistoryResultKeys) {
            return (Result_attribGetAttributeHistory)service.callMethod("attribGetAttributeHistory", sessionContext, stationNumber, objectType, objectNumber, objectDetail, attributeCodeArray, attributeHistoryFilter, attributeHistoryResultKeys);

        }

        /// <summary>
        /// bomVersion, bomIndex and bomVersionErp are all strings here, while mdataGetProductInfo
        /// and several tr calls declare bomVersion as an int. quantity is a double, and
        /// activateWorkOrder is an int flag placed last.
        /// </summary>
        public Result_batchAssignBatchNumberToWorkOrder batchAssignBatchNumberToWorkOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string partNumber, string bomVersion, string bomIndex, string bomVersionErp, int processLayer, string batchNumber, double quantity, int activateWorkOrder) {
            return (Result_batchAssignBatchNumberToWorkOrder)service.callMethod("batchAssignBatchNumberToWorkOrder", sessionContext, stationNumber, workOrderNumber, partNumber, bomVersion, bomIndex, bomVersionErp, processLayer, batchNumber, quantity, activateWorkOrder);

        }

        /// <summary>
        /// registerDate is a long, like the other date parameters in this class. No DateTime
        /// conversion happens here, so the caller supplies the number already formed.
        /// </summary>
        public Result_batchRegisterBatch batchRegisterBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, string batchNumber, int processLayer, int ignoreBatchComplete, long registerDate) {
            return (Result_batchRegisterBatch)service.callMethod("batchRegisterBatch", sessionContext, stationNumber, batchNumber, processLayer, ignoreBatchComplete, registerDate);

        }

        /// <summary>
        /// batchTotalQuantity is a double and batchComplete an int. They sit between processLayer
        /// and unregisterDate in the call.
        /// </summary>
        public Result_batchUnregisterBatch batchUnregisterBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, string batchNumber, int processLayer, double batchTotalQuantity, int batchComplete, long unregisterDate) {
            return (Result_batchUnregisterBatch)service.callMethod("batchUnregisterBatch", sessionContext, stationNumber, batchNumber, processLayer, batchTotalQuantity, batchComplete, unregisterDate);

        }

        /// <summary>
        /// Has the same parameter list as batchMergeBatch. The two differ only in the name string
        /// sent to callMethod.
        /// </summary>
        public Result_batchSplitBatchNumberToSerialNumber batchSplitBatchNumberToSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberPos, string batchNumber, int processLayer, double usedBatchQuantity, int duplicateSerialNumber, int ignoreBatchComplete) {
            return (Result_batchSplitBatchNumberToSerialNumber)service.callMethod("batchSplitBatchNumberToSerialNumber", sessionContext, stationNumber, serialNumberRef, serialNumberPos, batchNumber, processLayer, usedBatchQuantity, duplicateSerialNumber, ignoreBatchComplete);

        }

        /// <summary>
        /// usedBatchQuantity is forwarded as a double, so a value such as 2.5 stays 2.5. Nothing
        /// rounds it to a whole count here.
        /// </summary>
        public Result_batchMergeBatch batchMergeBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberPos, string batchNumber, int processLayer, double usedBatchQuantity, int duplicateSerialNumber, int ignoreBatchComplete) {
            return (Result_batchMergeBatch)service.callMethod("batchMergeBatch", sessionContext, stationNumber, serialNumberRef, serialNumberPos, batchNumber, processLayer, usedBatchQuantity, duplicateSerialNumber, ignoreBatchComplete);

        }

        /// <summary>
        /// processLayer comes directly before the result keys, and no batch number is sent.
        /// </summary>
        public Result_batchGetRegisteredBatch batchGetRegisteredBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string[] batchResultKeys) {
            return (Result_batchGetRegisteredBatch)service.callMethod("batchGetRegisteredBatch", sessionContext, stationNumber, processLayer, batchResultKeys);

        }

        /// <summary>
        /// Uses the usual pair of a KeyValue filter followed by a string array of result keys after
        /// the station.
        /// </summary>
        public Result_batchGetBatchInfo batchGetBatchInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] batchInfoFilter, string[] batchInfoResultKeys) {
            return (Result_batchGetBatchInfo)service.callMethod("batchGetBatchInfo", sessionContext, stationNumber, batchInfoFilter, batchInfoResultKeys);

        }

        /// <summary>
        /// One KeyValue array describes the whole request. batchUnregisterBatch above takes typed
        /// arguments instead.
        /// </summary>
        public Result_batchUnregBatch batchUnregBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] batchUploadKeyValues) {
            return (Result_batchUnregBatch)service.callMethod("batchUnregBatch", sessionContext, stationNumber, batchUploadKeyValues);

        }

        /// <summary>
        /// The config calls send no stationNumber, so options, a KeyValue array, comes straight
        /// after the context.
        /// </summary>
        public Result_configCreateParameters configCreateParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, string[] parameterUploadKeys, string[] parameterUploadValues, string[] parameterResultKeys) {
            return (Result_configCreateParameters)service.callMethod("configCreateParameters", sessionContext, options, parameterUploadKeys, parameterUploadValues, parameterResultKeys);

        }

        /// <summary>
        /// Takes the same arguments as configCreateParameters; only the name literal differs.
        /// </summary>
        public Result_configUpdateParameters configUpdateParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, string[] parameterUploadKeys, string[] parameterUploadValues, string[] parameterResultKeys) {
            return (Result_configUpdateParameters)service.callMethod("configUpdateParameters", sessionContext, options, parameterUploadKeys, parameterUploadValues, parameterResultKeys);

        }

        /// <summary>
        /// parameterFilter is a KeyValue array here, whereas the create and update calls take
        /// separate upload key and upload value arrays.
        /// </summary>
        public Result_configGetParameters configGetParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] parameterFilter, string[] parameterResultKeys) {
            return (Result_configGetParameters)service.callMethod("configGetParameters", sessionContext, options, parameterFilter, parameterResultKeys);

        }

        /// <summary>
        /// Has the same shape as configGetParameters, so exchanging the literals between them would
        /// send the other operation's name without any compile error.
        /// </summary>
        public Result_configDeleteParameters configDeleteParameters(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] parameterFilter, string[] parameterResultKeys) {
            return (Result_configDeleteParameters)service.callMethod("configDeleteParameters", sessionContext, options, parameterFilter, parameterResultKeys);

        }

        /// <summary>
        /// Five arrays follow the context: options, configContext, parameterFilter,
        /// parameterResultKeys and resultKeys. The two trailing ones are both string arrays, so
        /// their order matters.
        /// </summary>
        public Result_configGetValues configGetValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, KeyValue[] parameterFilter, string[] parameterResultKeys, string[] resultKeys) {
            return (Result_configGetValues)service.callMethod("configGetValues", sessionContext, options, configContext, parameterFilter, parameterResultKeys, resultKeys);

        }

        /// <summary>
        /// configContext is sent before the upload key and value arrays, and resultKeys goes last.
        /// </summary>
        public Result_configUpdateValues configUpdateValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, string[] uploadKeys, string[] uploadValues, string[] resultKeys) {
            return (Result_configUpdateValues)service.callMethod("configUpdateValues", sessionContext, options, configContext, uploadKeys, uploadValues, resultKeys);

        }

        /// <summary>
        /// Shares its exact argument list with configUpdateValues; only the literal differs.
        /// </summary>
        public Result_configDeleteValues configDeleteValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] configContext, string[] uploadKeys, string[] uploadValues, string[] resultKeys) {
            return (Result_configDeleteValues)service.callMethod("configDeleteValues", sessionContext, options, configContext, uploadKeys, uploadValues, resultKeys);

        }

        /// <summary>
        /// Only options and dimensionFilter follow the context.
        /// </summary>
        public Result_configGetDimensionValues configGetDimensionValues(IMSApiSessionContextStruct sessionContext, KeyValue[] options, KeyValue[] dimensionFilter) {
            return (Result_configGetDimensionValues)service.callMethod("configGetDimensionValues", sessionContext, options, dimensionFilter);

        }

        /// <summary>
        /// The first position always carries the fixed literal customFunction. methodName is just
        /// another string argument after the context and does not change that literal, and inArgs
        /// travels as one array argument.
        /// </summary>
        public Result_customFunction customFunction(IMSApiSessionContextStruct sessionContext, string methodName, string[] inArgs) {
            return (Result_customFunction)service.callMethod("customFunction", sessionContext, methodName, inArgs);

        }

        /// <summary>
        /// The second parameter is named stationName in the custom calls, but it occupies the same
        /// slot that stationNumber fills elsewhere.
        /// </summary>
        public Result_customGetDbObjectMetaData customGetDbObjectMetaData(IMSApiSessionContextStruct sessionContext, string stationName, KeyValue[] dbObjectFilterKeyValues, string[] dbColumnMetaDataResultKeys) {
            return (Result_customGetDbObjectMetaData)service.callMethod("customGetDbObjectMetaData", sessionContext, stationName, dbObjectFilterKeyValues, dbColumnMetaDataResultKeys);

        }

        /// <summary>
        /// Seven arrays follow stationName: the KeyValue search pairs, the filter keys and values,
        /// the order keys and values, and the result keys. Order keys come before order values.
        /// </summary>
        public Result_customGetDbObjectData customGetDbObjectData(IMSApiSessionContextStruct sessionContext, string stationName, KeyValue[] dbObjectSearchKeyValues, string[] dbColumnFilterKeys, string[] dbColumnFilterValues, string[] dbColumnOrderKeys, string[] dbColumnOrderValues, string[] dbColumnResultKeys) {
            return (Result_customGetDbObjectData)service.callMethod("customGetDbObjectData", sessionContext, stationName, dbObjectSearchKeyValues, dbColumnFilterKeys, dbColumnFilterValues, dbColumnOrderKeys, dbColumnOrderValues, dbColumnResultKeys);

        }

        /// <summary>
        /// Eleven arguments follow the name: the context, stationName, the KeyValue array, three
        /// insert arrays, three update arrays and two delete-filter arrays, in that sequence.
        /// </summary>
        public Result_customModifyDbObjectData customModifyDbObjectData(IMSApiSessionContextStruct sessionContext, string stationName, KeyValue[] dbObjectModifyKeyValues, string[] dbColumnInsertKeys, string[] dbColumnInsertValues, string[] dbColumnInsertResultKeys, string[] dbColumnUpdateKeys, string[] dbColumnUpdateValues, string[] dbColumnUpdateResultKeys, string[] dbRowDeleteFilterKeys, string[] dbRowDeleteFilterValues) {
            return (Result_customModifyDbObjectData)service.callMethod("customModifyDbObjectData", sessionContext, stationName, dbObjectModifyKeyValues, dbColumnInsertKeys, dbColumnInsertValues, dbColumnInsertResultKeys, dbColumnUpdateKeys, dbColumnUpdateValues, dbColumnUpdateResultKeys, dbRowDeleteFilterKeys, dbRowDeleteFilterValues);

        }

        /// <summary>
        /// There is no station argument. The KeyValue filter comes first, then four result-key
        /// arrays for function, parameter, return and error-code information.
        /// </summary>
        public Result_customGetFunctionInfo customGetFunctionInfo(IMSApiSessionContextStruct sessionContext, KeyValue[] functionInfoFilterKeyValues, string[] functionInfoResultKeys, string[] parameterInfoResultKeys, string[] returnInfoResultKeys, string[] errorCodeResultKeys) {
            return (Result_customGetFunctionInfo)service.callMethod("customGetFunctionInfo", sessionContext, functionInfoFilterKeyValues, functionInfoResultKeys, parameterInfoResultKeys, returnInfoResultKeys, errorCodeResultKeys);

        }

        /// <summary>
        /// Sends just a KeyValue filter and the function info result keys after the context.
        /// </summary>
        public Result_customGetFunctions customGetFunctions(IMSApiSessionContextStruct sessionContext, KeyValue[] functionFilterKeyValues, string[] functionInfoResultKeys) {
            return (Result_customGetFunctions)service.callMethod("customGetFunctions", sessionContext, functionFilterKeyValues, functionInfoResultKeys);

        }

        /// <summary>
        /// functionMode is an int passed as given. The filter key and value arrays come before the
        /// result keys.
        /// </summary>
        public Result_edaGetNextFreeExternalData edaGetNextFreeExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, int functionMode, string[] nextFreeExternalDataFilterKeys, string[] nextFreeExternalDataFilterValues, string[] nextFreeExternalDataResultKeys) {
            return (Result_edaGetNextFreeExternalData)service.callMethod("edaGetNextFreeExternalData", sessionContext, stationNumber, objectType, objectNumber, objectDetail, functionMode, nextFreeExternalDataFilterKeys, nextFreeExternalDataFilterValues, nextFreeExternalDataResultKeys);

        }

        /// <summary>
        /// The object triple comes before the assign key and value arrays.
        /// </summary>
        public Result_edaAssignExternalData edaAssignExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string[] assignExternalDataUploadKeys, string[] assignExternalDataUploadValues) {
            return (Result_edaAssignExternalData)service.callMethod("edaAssignExternalData", sessionContext, stationNumber, objectType, objectNumber, objectDetail, assignExternalDataUploadKeys, assignExternalDataUploadValues);

        }

        /// <summary>
        /// All three trailing arguments are string arrays, so the filter keys, filter values and
        /// result keys keep their meaning only through this order.
        /// </summary>
        public Result_edaGetObjectsForExternalData edaGetObjectsForExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] objectExternalDataFilterKeys, string[] objectExternalDataFilterValues, string[] objectExternalDataResultKeys) {
            return (Result_edaGetObjectsForExternalData)service.callMethod("edaGetObjectsForExternalData", sessionContext, stationNumber, objectExternalDataFilterKeys, objectExternalDataFilterValues, objectExternalDataResultKeys);

        }

        /// <summary>
        /// Has the same layout as edaGetObjectsForExternalData, with the external-data arrays in
        /// those slots.
        /// </summary>
        public Result_edaGetExternalDataForObject edaGetExternalDataForObject(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] externalDataFilterKeys, string[] externalDataFilterValues, string[] externalDataResultKeys) {
            return (Result_edaGetExternalDataForObject)service.callMethod("edaGetExternalDataForObject", sessionContext, stationNumber, externalDataFilterKeys, externalDataFilterValues, externalDataResultKeys);

        }

        /// <summary>
        /// partGroupArray and partNumberArray are both string arrays and are sent ahead of the
        /// KeyValue manageExternalData and the value array.
        /// </summary>
        public Result_edaManageExternalData edaManageExternalData(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string[] partGroupArray, string[] partNumberArray, KeyValue[] manageExternalData, string[] externalDataValues) {
            return (Result_edaManageExternalData)service.callMethod("edaManageExternalData", sessionContext, stationNumber, functionMode, partGroupArray, partNumberArray, manageExternalData, externalDataValues);

        }

        /// <summary>
        /// returnFailuresOnly is an int rather than a bool and is forwarded unchanged, just before
        /// the result keys.
        /// </summary>
        public Result_equCheckEquipmentData equCheckEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, string partNumber, int processLayer, int returnFailuresOnly, string[] equipmentResultKeys) {
            return (Result_equCheckEquipmentData)service.callMethod("equCheckEquipmentData", sessionContext, stationNumber, workOrderNumber, serialNumber, partNumber, processLayer, returnFailuresOnly, equipmentResultKeys);

        }

        /// <summary>
        /// setupFlag follows the station, and serialNumber comes before workOrderNumber here. That
        /// is the reverse of equCheckEquipmentData, where workOrderNumber leads.
        /// </summary>
        public Result_equUpdateEquipmentData equUpdateEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, int setupFlag, string serialNumber, string workOrderNumber, int processLayer, string[] equipmentUploadKeys, string[] equipmentUploadValues) {
            return (Result_equUpdateEquipmentData)service.callMethod("equUpdateEquipmentData", sessionContext, stationNumber, setupFlag, serialNumber, workOrderNumber, processLayer, equipmentUploadKeys, equipmentUploadValues);

        }

        /// <summary>
        /// Follows the usual filter-then-result-keys shape after the station.
        /// </summary>
        public Result_equGetSetupEquipmentData equGetSetupEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] equipmentSetupFilters, string[] equipmentSetupResultKeys) {
            return (Result_equGetSetupEquipmentData)service.callMethod("equGetSetupEquipmentData", sessionContext, stationNumber, equipmentSetupFilters, equipmentSetupResultKeys);

        }

        /// <summary>
        /// pmGroup is the one extra string beyond the work order, serial, part and layer fields
        /// that equCheckEquipmentData also takes.
        /// </summary>
        public Result_equGetRequiredEquipmentData equGetRequiredEquipmentData(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, string partNumber, int processLayer, string pmGroup, string[] equipmentResultKeys) {
            return (Result_equGetRequiredEquipmentData)service.callMethod("equGetRequiredEquipmentData", sessionContext, stationNumber, workOrderNumber, serialNumber, partNumber, processLayer, pmGroup, equipmentResultKeys);

        }

        /// <summary>
        /// requiredEquipmentFilterKeys is a KeyValue array despite its name and is followed by the
        /// result keys.
        /// </summary>
        public Result_equGetRequiredEquipmentDetail equGetRequiredEquipmentDetail(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] requiredEquipmentFilterKeys, string[] requiredEquipmentResultKeys) {
            return (Result_equGetRequiredEquipmentDetail)service.callMethod("equGetRequiredEquipmentDetail", sessionContext, stationNumber, requiredEquipmentFilterKeys, requiredEquipmentResultKeys);

        }

        /// <summary>
        /// Three identifying values follow the station, in the order workOrderNumber, serialNumber,
        /// processLayer.
        /// </summary>
        public Result_equRemoveEquipment equRemoveEquipment(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, int processLayer) {
            return (Result_equRemoveEquipment)service.callMethod("equRemoveEquipment", sessionContext, stationNumber, workOrderNumber, serialNumber, processLayer);

        }

        /// <summary>
        /// equipmentNo, equipmentIndex and location are three strings in a row, so only their
        /// position keeps them apart.
        /// </summary>
        public Result_equSetLocation equSetLocation(IMSApiSessionContextStruct sessionContext, string stationNumber, string equipmentNo, string equipmentIndex, string location) {
            return (Result_equSetLocation)service.callMethod("equSetLocation", sessionContext, stationNumber, equipmentNo, equipmentIndex, location);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_equGetEquipment equGetEquipment(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] equipmentGetFilters, string[] equipmentGetResultKeys) {
            return (Result_equGetEquipment)service.callMethod("equGetEquipment", sessionContext, stationNumber, equipmentGetFilters, equipmentGetResultKeys);

        }

        /// <summary>
        /// Sends only an update key array and an update value array after the station.
        /// </summary>
        public Result_equUpdateEquipment equUpdateEquipment(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] equipmentUpdateKeys, string[] equipmentUpdateValues) {
            return (Result_equUpdateEquipment)service.callMethod("equUpdateEquipment", sessionContext, stationNumber, equipmentUpdateKeys, equipmentUpdateValues);

        }

        /// <summary>
        /// Both arrays are string arrays, so any quantity inside them travels as text at this
        /// layer.
        /// </summary>
        public Result_equReportQuantity equReportQuantity(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] equReportQuantityKeys, string[] equReportQuantityValues) {
            return (Result_equReportQuantity)service.callMethod("equReportQuantity", sessionContext, stationNumber, equReportQuantityKeys, equReportQuantityValues);

        }

        /// <summary>
        /// equCreateEquipment and equUpdateEquipment both send one key array and one value array
        /// after the station. Only the literal and the parameter names differ.
        /// </summary>
        public Result_equCreateEquipment equCreateEquipment(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] equipmentUploadKeys, string[] equipmentUploadValues) {
            return (Result_equCreateEquipment)service.callMethod("equCreateEquipment", sessionContext, stationNumber, equipmentUploadKeys, equipmentUploadValues);

        }

        /// <summary>
        /// ruleType and ruleSet are adjacent strings, and ruleProperties, a KeyValue array, comes
        /// last.
        /// </summary>
        public Result_execRuleSet execRuleSet(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string ruleType, string ruleSet, KeyValue[] ruleProperties) {
            return (Result_execRuleSet)service.callMethod("execRuleSet", sessionContext, stationNumber, processLayer, ruleType, ruleSet, ruleProperties);

        }

        /// <summary>
        /// formulaReferences is followed by six string arrays, ending with missingParameterKeys.
        /// Each array is forwarded as one argument.
        /// </summary>
        public Result_execFormula execFormula(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] formulaReferences, string[] formulaKeys, string[] formulaValues, string[] parameterKeys, string[] parameterValues, string[] resultKeys, string[] missingParameterKeys) {
            return (Result_execFormula)service.callMethod("execFormula", sessionContext, stationNumber, formulaReferences, formulaKeys, formulaValues, parameterKeys, parameterValues, resultKeys, missingParameterKeys);

        }

        /// <summary>
        /// The parameter key and value arrays follow the formula key and value arrays, and the
        /// result keys come last.
        /// </summary>
        public Result_execFormulaCatalog execFormulaCatalog(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] formulaKeys, string[] formulaValues, string[] parameterKeys, string[] parameterValues, string[] formularResultKeys) {
            return (Result_execFormulaCatalog)service.callMethod("execFormulaCatalog", sessionContext, stationNumber, formulaKeys, formulaValues, parameterKeys, parameterValues, formularResultKeys);

        }

        /// <summary>
        /// Sends a KeyValue filter and the timer process result keys.
        /// </summary>
        public Result_execTimerProcess execTimerProcess(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] timerProcessFilter, string[] timerProcessResultKeys) {
            return (Result_execTimerProcess)service.callMethod("execTimerProcess", sessionContext, stationNumber, timerProcessFilter, timerProcessResultKeys);

        }

        /// <summary>
        /// Takes only the context and an int errorCode, and forwards any int value unchanged.
        /// </summary>
        public Result_imsapiGetErrorText imsapiGetErrorText(IMSApiSessionContextStruct sessionContext, int errorCode) {
            return (Result_imsapiGetErrorText)service.callMethod("imsapiGetErrorText", sessionContext, errorCode);

        }

        /// <summary>
        /// The context is the only argument, so callMethod receives the name plus one value.
        /// </summary>
        public Result_imsapiGetGroups imsapiGetGroups(IMSApiSessionContextStruct sessionContext) {
            return (Result_imsapiGetGroups)service.callMethod("imsapiGetGroups", sessionContext);

        }

        /// <summary>
        /// groupName is the single string after the context.
        /// </summary>
        public Result_imsapiGetFunctions imsapiGetFunctions(IMSApiSessionContextStruct sessionContext, string groupName) {
            return (Result_imsapiGetFunctions)service.callMethod("imsapiGetFunctions", sessionContext, groupName);

        }

        /// <summary>
        /// functionName is the single string after the context.
        /// </summary>
        public Result_imsapiGetFunctionInfo imsapiGetFunctionInfo(IMSApiSessionContextStruct sessionContext, string functionName) {
            return (Result_imsapiGetFunctionInfo)service.callMethod("imsapiGetFunctionInfo", sessionContext, functionName);

        }

        /// <summary>
        /// functionName comes before parameterName; both are strings.
        /// </summary>
        public Result_imsapiGetParameterConditions imsapiGetParameterConditions(IMSApiSessionContextStruct sessionContext, string functionName, string parameterName) {
            return (Result_imsapiGetParameterConditions)service.callMethod("imsapiGetParameterConditions", sessionContext, functionName, parameterName);

        }

        /// <summary>
        /// conditionValue follows functionName and parameterName, and all three are strings.
        /// </summary>
        public Result_imsapiGetParameterInfo imsapiGetParameterInfo(IMSApiSessionContextStruct sessionContext, string functionName, string parameterName, string conditionValue) {
            return (Result_imsapiGetParameterInfo)service.callMethod("imsapiGetParameterInfo", sessionContext, functionName, parameterName, conditionValue);

        }

        /// <summary>
        /// Sends only the result keys after the context.
        /// </summary>
        public Result_imsapiGetSystemInfos imsapiGetSystemInfos(IMSApiSessionContextStruct sessionContext, string[] systemInfoResultKeys) {
            return (Result_imsapiGetSystemInfos)service.callMethod("imsapiGetSystemInfos", sessionContext, systemInfoResultKeys);

        }

        /// <summary>
        /// errorCodes is the only int[] parameter in the class. It goes as a single array argument
        /// between functionNameArray and errorCodeResultKeys.
        /// </summary>
        public Result_imsapiGetErrorList imsapiGetErrorList(IMSApiSessionContextStruct sessionContext, string[] localeArray, string[] groupNameArray, string[] functionNameArray, int[] errorCodes, string[] errorCodeResultKeys) {
            return (Result_imsapiGetErrorList)service.callMethod("imsapiGetErrorList", sessionContext, localeArray, groupNameArray, functionNameArray, errorCodes, errorCodeResultKeys);

        }

        /// <summary>
        /// lockDateFrom and lockDateTo are longs and are not compared with each other here.
        /// lockState and maxRows are ints that follow them.
        /// </summary>
        public Result_lockGetLockedObjects lockGetLockedObjects(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string lockGroupName, long lockDateFrom, long lockDateTo, int lockState, int maxRows, string[] objectResultKeys) {
            return (Result_lockGetLockedObjects)service.callMethod("lockGetLockedObjects", sessionContext, stationNumber, objectType, objectNumber, objectDetail, lockGroupName, lockDateFrom, lockDateTo, lockState, maxRows, objectResultKeys);

        }

        /// <summary>
        /// lockDependencies is an int placed after lockDate and before the upload key and value
        /// arrays.
        /// </summary>
        public Result_lockObjects lockObjects(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string lockGroupName, string lockInformation, long lockDate, int lockDependencies, string[] objectUploadKeys, string[] objectUploadValues) {
            return (Result_lockObjects)service.callMethod("lockObjects", sessionContext, stationNumber, objectType, lockGroupName, lockInformation, lockDate, lockDependencies, objectUploadKeys, objectUploadValues);

        }

        /// <summary>
        /// Compared with lockObjects, this call inserts unlockCompleteGroup after
        /// unlockInformation. Nine values follow the context.
        /// </summary>
        public Result_lockUnlockObjects lockUnlockObjects(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string lockGroupName, string unlockInformation, int unlockCompleteGroup, long unlockDate, int lockDependencies, string[] objectUploadKeys, string[] objectUploadValues) {
            return (Result_lockUnlockObjects)service.callMethod("lockUnlockObjects", sessionContext, stationNumber, objectType, lockGroupName, unlockInformation, unlockCompleteGroup, unlockDate, lockDependencies, objectUploadKeys, objectUploadValues);

        }

        /// <summary>
        /// Three result-key arrays follow the filter, in the order lock group, lock class, lockout.
        /// </summary>
        public Result_lockGetLockGroups lockGetLockGroups(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] lockGroupFilter, string[] lockGroupResultKeys, string[] lockClassResultKeys, string[] lockOutResultKeys) {
            return (Result_lockGetLockGroups)service.callMethod("lockGetLockGroups", sessionContext, stationNumber, lockGroupFilter, lockGroupResultKeys, lockClassResultKeys, lockOutResultKeys);

        }

        /// <summary>
        /// Eleven values follow the context, with sequentialNumber as a double and objectType as an
        /// int. The strings function, functionStep, measurementName, type and measurementType are
        /// told apart only by position.
        /// </summary>
        public Result_mdaGetRecipeData mdaGetRecipeData(IMSApiSessionContextStruct sessionContext, string stationNumber, int recipeVersionId, string function, string functionStep, string measurementName, double sequentialNumber, string type, string measurementType, int objectType, KeyValue[] recipeFilters, string[] recipeResultKeys) {
            return (Result_mdaGetRecipeData)service.callMethod("mdaGetRecipeData", sessionContext, stationNumber, recipeVersionId, function, functionStep, measurementName, sequentialNumber, type, measurementType, objectType, recipeFilters, recipeResultKeys);

        }

        /// <summary>
        /// recipeId and recipeVersionId are both ints following functionMode, so a swap between
        /// them would compile.
        /// </summary>
        public Result_mdaActivateRecipe mdaActivateRecipe(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, int recipeId, int recipeVersionId) {
            return (Result_mdaActivateRecipe)service.callMethod("mdaActivateRecipe", sessionContext, stationNumber, functionMode, recipeId, recipeVersionId);

        }

        /// <summary>
        /// activate is a bool here, while most flags in this class are ints. creationDate is a
        /// long.
        /// </summary>
        public Result_mdaCreateRecipe mdaCreateRecipe(IMSApiSessionContextStruct sessionContext, string stationNumber, string versionName, string versionDesc, int majorVersionChange, bool activate, long creationDate, int objectType, KeyValue[] recipeFilters, string[] recipeUploadKeys, string[] recipeUploadValues) {
            return (Result_mdaCreateRecipe)service.callMethod("mdaCreateRecipe", sessionContext, stationNumber, versionName, versionDesc, majorVersionChange, activate, creationDate, objectType, recipeFilters, recipeUploadKeys, recipeUploadValues);

        }

        /// <summary>
        /// attributeFilters comes before dataTypeFilters; both are KeyValue arrays.
        /// </summary>
        public Result_mdaGetDocuments mdaGetDocuments(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeFilters, KeyValue[] dataTypeFilters, string[] mdaResultKeys) {
            return (Result_mdaGetDocuments)service.callMethod("mdaGetDocuments", sessionContext, stationNumber, attributeFilters, dataTypeFilters, mdaResultKeys);

        }

        /// <summary>
        /// The stub passes the caller's own byte[] reference as content, without copying it.
        /// </summary>
        public Result_mdaUploadDocument mdaUploadDocument(IMSApiSessionContextStruct sessionContext, string stationNumber, int targetType, KeyValue[] attributeValues, KeyValue[] mdaValues, byte[] content) {
            return (Result_mdaUploadDocument)service.callMethod("mdaUploadDocument", sessionContext, stationNumber, targetType, attributeValues, mdaValues, content);

        }

        /// <summary>
        /// documentId is a long.
        /// </summary>
        public Result_mdaGetDocumentContent mdaGetDocumentContent(IMSApiSessionContextStruct sessionContext, string stationNumber, long documentId) {
            return (Result_mdaGetDocumentContent)service.callMethod("mdaGetDocumentContent", sessionContext, stationNumber, documentId);

        }

        /// <summary>
        /// objectType comes before the header filter and the result keys.
        /// </summary>
        public Result_mdaGetRecipeHeaderAndVersion mdaGetRecipeHeaderAndVersion(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, KeyValue[] recipeHeaderFilter, string[] recipeHeaderResultKeys) {
            return (Result_mdaGetRecipeHeaderAndVersion)service.callMethod("mdaGetRecipeHeaderAndVersion", sessionContext, stationNumber, objectType, recipeHeaderFilter, recipeHeaderResultKeys);

        }

        /// <summary>
        /// Sends only the activate key and value arrays.
        /// </summary>
        public Result_mdaActivateDocument mdaActivateDocument(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] mdaActivateDocumentKeys, string[] mdaActivateDocumentValues) {
            return (Result_mdaActivateDocument)service.callMethod("mdaActivateDocument", sessionContext, stationNumber, mdaActivateDocumentKeys, mdaActivateDocumentValues);

        }

        /// <summary>
        /// Unlike mdaUploadDocument, this call has no targetType or attributeValues, so mdaValues
        /// and content follow the station.
        /// </summary>
        public Result_mdaUploadCustomFunction mdaUploadCustomFunction(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdaValues, byte[] content) {
            return (Result_mdaUploadCustomFunction)service.callMethod("mdaUploadCustomFunction", sessionContext, stationNumber, mdaValues, content);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetPartData mdataGetPartData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] partFilter, string[] partDataResultKeys) {
            return (Result_mdataGetPartData)service.callMethod("mdataGetPartData", sessionContext, stationNumber, partFilter, partDataResultKeys);

        }

        /// <summary>
        /// bomVersion and processVersion are ints here. desolvingFlag, onlyReleased and onlyValid
        /// are three int flags in a row.
        /// </summary>
        public Result_mdataGetProductInfo mdataGetProductInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber, int bomVersion, string bomIndex, int processVersion, int desolvingFlag, int onlyReleased, int onlyValid, string[] productInfoResultKeys) {
            return (Result_mdataGetProductInfo)service.callMethod("mdataGetProductInfo", sessionContext, stationNumber, partNumber, bomVersion, bomIndex, processVersion, desolvingFlag, onlyReleased, onlyValid, productInfoResultKeys);

        }

        /// <summary>
        /// Thirteen values follow the context, with bomValidFrom as an int and bomVersionERP as a
        /// string. verifyCompNameBased and createNewBom are int flags.
        /// </summary>
        public Result_mdataBomVerify mdataBomVerify(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, string productNumber, string bareBoardNumber, string bomIndex, string bomInfo, int bomValidFrom, string bomVersionERP, int verifyCompNameBased, int createNewBom, string[] bomUploadKeys, string[] bomUploadValues) {
            return (Result_mdataBomVerify)service.callMethod("mdataBomVerify", sessionContext, stationNumber, processLayer, workOrderNumber, productNumber, bareBoardNumber, bomIndex, bomInfo, bomValidFrom, bomVersionERP, verifyCompNameBased, createNewBom, bomUploadKeys, bomUploadValues);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetBomData mdataGetBomData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bomDataFilter, string[] bomDataResultKeys) {
            return (Result_mdataGetBomData)service.callMethod("mdataGetBomData", sessionContext, stationNumber, bomDataFilter, bomDataResultKeys);

        }

        /// <summary>
        /// There is no filter argument, only the station and the result keys.
        /// </summary>
        public Result_mdataGetCalendarData mdataGetCalendarData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] calendarDataResultKeys) {
            return (Result_mdataGetCalendarData)service.callMethod("mdataGetCalendarData", sessionContext, stationNumber, calendarDataResultKeys);

        }

        /// <summary>
        /// workplanFilter comes before the result keys.
        /// </summary>
        public Result_mdataGetWorkplanData mdataGetWorkplanData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workplanFilter, string[] workplanDataResultKeys) {
            return (Result_mdataGetWorkplanData)service.callMethod("mdataGetWorkplanData", sessionContext, stationNumber, workplanFilter, workplanDataResultKeys);

        }

        /// <summary>
        /// functionMode precedes failureDataResultKeys.
        /// </summary>
        public Result_mdataGetFailureDataForStation mdataGetFailureDataForStation(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string[] failureDataResultKeys) {
            return (Result_mdataGetFailureDataForStation)service.callMethod("mdataGetFailureDataForStation", sessionContext, stationNumber, functionMode, failureDataResultKeys);

        }

        /// <summary>
        /// stationMode and functionMode are adjacent ints, so swapping them would compile.
        /// </summary>
        public Result_mdataGetFailureDefinition mdataGetFailureDefinition(IMSApiSessionContextStruct sessionContext, string stationNumber, int stationMode, int functionMode, KeyValue[] failureDataFilter, string[] failureDataResultKeys) {
            return (Result_mdataGetFailureDefinition)service.callMethod("mdataGetFailureDefinition", sessionContext, stationNumber, stationMode, functionMode, failureDataFilter, failureDataResultKeys);

        }

        /// <summary>
        /// setupCycleTime and prodCycleTime are doubles, and cycleTimeForMultipleBoard is an int
        /// placed after processType.
        /// </summary>
        public Result_mdataSetProductionCycleTime mdataSetProductionCycleTime(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string workOrderNumber, int processLayer, double setupCycleTime, double prodCycleTime, string processType, int cycleTimeForMultipleBoard) {
            return (Result_mdataSetProductionCycleTime)service.callMethod("mdataSetProductionCycleTime", sessionContext, stationNumber, serialNumber, serialNumberPos, workOrderNumber, processLayer, setupCycleTime, prodCycleTime, processType, cycleTimeForMultipleBoard);

        }

        /// <summary>
        /// The KeyValue upload data comes before the result keys.
        /// </summary>
        public Result_mdataCreateWorkorder mdataCreateWorkorder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workorderUploadKeyValues, string[] workorderResultKeys) {
            return (Result_mdataCreateWorkorder)service.callMethod("mdataCreateWorkorder", sessionContext, stationNumber, workorderUploadKeyValues, workorderResultKeys);

        }

        /// <summary>
        /// One KeyValue array carries every change.
        /// </summary>
        public Result_mdataChangeWorkorderData mdataChangeWorkorderData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workorderChangeData) {
            return (Result_mdataChangeWorkorderData)service.callMethod("mdataChangeWorkorderData", sessionContext, stationNumber, workorderChangeData);

        }

        /// <summary>
        /// bomResultKeys comes before workplanResultKeys.
        /// </summary>
        public Result_mdataGetProductsForLineOrStation mdataGetProductsForLineOrStation(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] productForLineOrStationFilter, string[] bomResultKeys, string[] workplanResultKeys) {
            return (Result_mdataGetProductsForLineOrStation)service.callMethod("mdataGetProductsForLineOrStation", sessionContext, stationNumber, productForLineOrStationFilter, bomResultKeys, workplanResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetMachineAssetStructure mdataGetMachineAssetStructure(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] machineAssetStructureFilter, string[] machineAssetStructureResultKeys) {
            return (Result_mdataGetMachineAssetStructure)service.callMethod("mdataGetMachineAssetStructure", sessionContext, stationNumber, machineAssetStructureFilter, machineAssetStructureResultKeys);

        }

        /// <summary>
        /// Four result-key arrays follow the filter, with the workplan keys first and the device
        /// keys last.
        /// </summary>
        public Result_mdataGetWorkplanActivities mdataGetWorkplanActivities(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workplanFilter, string[] workplanDataResultKeys, string[] activitiesDataResultKeys, string[] activityParamResultKeys, string[] deviceDataResultKeys) {
            return (Result_mdataGetWorkplanActivities)service.callMethod("mdataGetWorkplanActivities", sessionContext, stationNumber, workplanFilter, workplanDataResultKeys, activitiesDataResultKeys, activityParamResultKeys, deviceDataResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetContactData mdataGetContactData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] contactFilter, string[] contactResultKeys) {
            return (Result_mdataGetContactData)service.callMethod("mdataGetContactData", sessionContext, stationNumber, contactFilter, contactResultKeys);

        }

        /// <summary>
        /// Three result-key arrays follow, in the order config code, parameter, license.
        /// </summary>
        public Result_mdataGetStationConfiguration mdataGetStationConfiguration(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] stationConfigFilter, string[] stationConfigCodeResultKeys, string[] stationParamResultKeys, string[] stationLicenseResultKeys) {
            return (Result_mdataGetStationConfiguration)service.callMethod("mdataGetStationConfiguration", sessionContext, stationNumber, stationConfigFilter, stationConfigCodeResultKeys, stationParamResultKeys, stationLicenseResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetWorkorders mdataGetWorkorders(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetWorkordersFilters, string[] mdataGetWorkordersResultKeys) {
            return (Result_mdataGetWorkorders)service.callMethod("mdataGetWorkorders", sessionContext, stationNumber, mdataGetWorkordersFilters, mdataGetWorkordersResultKeys);

        }

        /// <summary>
        /// The KeyValue filter is followed by a string key array.
        /// </summary>
        public Result_mdataGetCostCenter mdataGetCostCenter(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetCostCenterFilter, string[] mdataGetCostCenterKeys) {
            return (Result_mdataGetCostCenter)service.callMethod("mdataGetCostCenter", sessionContext, stationNumber, mdataGetCostCenterFilter, mdataGetCostCenterKeys);

        }

        /// <summary>
        /// Uses the same layout as mdataGetCostCenter.
        /// </summary>
        public Result_mdataGetWageType mdataGetWageType(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetWageTypeFilter, string[] mdataGetWageTypeKeys) {
            return (Result_mdataGetWageType)service.callMethod("mdataGetWageType", sessionContext, stationNumber, mdataGetWageTypeFilter, mdataGetWageTypeKeys);

        }

        /// <summary>
        /// mdataGetCostCenter, mdataGetWageType and mdataGetUserData share one shape, so only the
        /// literal and the parameter names differ.
        /// </summary>
        public Result_mdataGetUserData mdataGetUserData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetUserDataFilter, string[] mdataGetUserDataKeys) {
            return (Result_mdataGetUserData)service.callMethod("mdataGetUserData", sessionContext, stationNumber, mdataGetUserDataFilter, mdataGetUserDataKeys);

        }

        /// <summary>
        /// workorderNumber is a string placed before the BOM upload key and value arrays.
        /// </summary>
        public Result_mdataChangeWorkorderBomData mdataChangeWorkorderBomData(IMSApiSessionContextStruct sessionContext, string stationNumber, string workorderNumber, string[] changeWorkorderBomUploadKeys, string[] changeWorkorderBomUploadValues) {
            return (Result_mdataChangeWorkorderBomData)service.callMethod("mdataChangeWorkorderBomData", sessionContext, stationNumber, workorderNumber, changeWorkorderBomUploadKeys, changeWorkorderBomUploadValues);

        }

        /// <summary>
        /// The head result keys precede the item result keys.
        /// </summary>
        public Result_mdataGetOrderCluster mdataGetOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] orderClusterFilter, string[] orderClusterHeadResultKeys, string[] orderClusterItemResultKeys) {
            return (Result_mdataGetOrderCluster)service.callMethod("mdataGetOrderCluster", sessionContext, stationNumber, orderClusterFilter, orderClusterHeadResultKeys, orderClusterItemResultKeys);

        }

        /// <summary>
        /// Only a delete filter follows the station.
        /// </summary>
        public Result_mdataDeleteOrderCluster mdataDeleteOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] orderClusterDeleteFilter) {
            return (Result_mdataDeleteOrderCluster)service.callMethod("mdataDeleteOrderCluster", sessionContext, stationNumber, orderClusterDeleteFilter);

        }

        /// <summary>
        /// The KeyValue header values come before the item key and value arrays.
        /// </summary>
        public Result_mdataCreateOrderCluster mdataCreateOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] createOrderClusterValues, string[] createOrderClusterItemUploadKeys, string[] createOrderClusterItemUploadValues) {
            return (Result_mdataCreateOrderCluster)service.callMethod("mdataCreateOrderCluster", sessionContext, stationNumber, createOrderClusterValues, createOrderClusterItemUploadKeys, createOrderClusterItemUploadValues);

        }

        /// <summary>
        /// Nine values follow the context: the station, clusterName, the KeyValue update values and
        /// three key/value array pairs for create, update and delete, in that order.
        /// </summary>
        public Result_mdataUpdateOrderCluster mdataUpdateOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, string clusterName, KeyValue[] updateOrderClusterValues, string[] createOrderClusterItemUploadKeys, string[] createOrderClusterItemUploadValues, string[] updateOrderClusterItemUploadKeys, string[] updateOrderClusterItemUploadValues, string[] deleteOrderClusterItemUploadKeys, string[] deleteOrderClusterItemUploadValues) {
            return (Result_mdataUpdateOrderCluster)service.callMethod("mdataUpdateOrderCluster", sessionContext, stationNumber, clusterName, updateOrderClusterValues, createOrderClusterItemUploadKeys, createOrderClusterItemUploadValues, updateOrderClusterItemUploadKeys, updateOrderClusterItemUploadValues, deleteOrderClusterItemUploadKeys, deleteOrderClusterItemUploadValues);

        }

        /// <summary>
        /// Follows the filter-then-keys shape.
        /// </summary>
        public Result_mdataGetUserGroupData mdataGetUserGroupData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetUserGroupDataFilter, string[] mdataGetUserGroupDataKeys) {
            return (Result_mdataGetUserGroupData)service.callMethod("mdataGetUserGroupData", sessionContext, stationNumber, mdataGetUserGroupDataFilter, mdataGetUserGroupDataKeys);

        }

        /// <summary>
        /// failureDataKeys comes before imageDataKeys.
        /// </summary>
        public Result_mdataGetFailureDataForPart mdataGetFailureDataForPart(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetFailureDataForPartFilter, string[] failureDataKeys, string[] imageDataKeys) {
            return (Result_mdataGetFailureDataForPart)service.callMethod("mdataGetFailureDataForPart", sessionContext, stationNumber, mdataGetFailureDataForPartFilter, failureDataKeys, imageDataKeys);

        }

        /// <summary>
        /// detectionPointType is an int placed between the name and the KeyValue array.
        /// </summary>
        public Result_mdataCreateDetectionPoint mdataCreateDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string detectionPointName, int detectionPointType, KeyValue[] detectionPointKeyValues) {
            return (Result_mdataCreateDetectionPoint)service.callMethod("mdataCreateDetectionPoint", sessionContext, stationNumber, detectionPointName, detectionPointType, detectionPointKeyValues);

        }

        /// <summary>
        /// Here detectionPointType comes right after the station and before the filter.
        /// </summary>
        public Result_mdataGetDetectionPoint mdataGetDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, int detectionPointType, KeyValue[] detectionPointFilter, string[] detectionPointKeys) {
            return (Result_mdataGetDetectionPoint)service.callMethod("mdataGetDetectionPoint", sessionContext, stationNumber, detectionPointType, detectionPointFilter, detectionPointKeys);

        }

        /// <summary>
        /// The filter is given as key and value arrays rather than a KeyValue array.
        /// </summary>
        public Result_mdataGetShiftData mdataGetShiftData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] shiftFilterKeys, string[] shiftFilterValues, string[] shiftResultKeys) {
            return (Result_mdataGetShiftData)service.callMethod("mdataGetShiftData", sessionContext, stationNumber, shiftFilterKeys, shiftFilterValues, shiftResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-keys shape.
        /// </summary>
        public Result_mdataGetMessageClass mdataGetMessageClass(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageClassFilter, string[] messageClassKeys) {
            return (Result_mdataGetMessageClass)service.callMethod("mdataGetMessageClass", sessionContext, stationNumber, messageClassFilter, messageClassKeys);

        }

        /// <summary>
        /// Uses the same layout as mdataGetMessageClass.
        /// </summary>
        public Result_mdataGetMessageCause mdataGetMessageCause(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageCauseFilter, string[] messageCauseKeys) {
            return (Result_mdataGetMessageCause)service.callMethod("mdataGetMessageCause", sessionContext, stationNumber, messageCauseFilter, messageCauseKeys);

        }

        /// <summary>
        /// The three message lookups share one shape, so only the literal selects among them.
        /// </summary>
        public Result_mdataGetMessageEffect mdataGetMessageEffect(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageEffectFilter, string[] messageEffectKeys) {
            return (Result_mdataGetMessageEffect)service.callMethod("mdataGetMessageEffect", sessionContext, stationNumber, messageEffectFilter, messageEffectKeys);

        }

        /// <summary>
        /// dateFrom and dateTo are longs and are not checked against each other. entityType is an
        /// int.
        /// </summary>
        public Result_mdataCreateSpecialTime mdataCreateSpecialTime(IMSApiSessionContextStruct sessionContext, string stationNumber, int entityType, string entityKey, string timeEventName, long dateFrom, long dateTo) {
            return (Result_mdataCreateSpecialTime)service.callMethod("mdataCreateSpecialTime", sessionContext, stationNumber, entityType, entityKey, timeEventName, dateFrom, dateTo);

        }

        /// <summary>
        /// The change key and value arrays come before the result keys.
        /// </summary>
        public Result_mdataChangeWorkOrderWorkStepState mdataChangeWorkOrderWorkStepState(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] workstepChangeKeys, string[] workstepChangeValues, string[] workstepResultKeys) {
            return (Result_mdataChangeWorkOrderWorkStepState)service.callMethod("mdataChangeWorkOrderWorkStepState", sessionContext, stationNumber, workstepChangeKeys, workstepChangeValues, workstepResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetUserSkill mdataGetUserSkill(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] userSkillFilter, string[] userSkillResultKeys) {
            return (Result_mdataGetUserSkill)service.callMethod("mdataGetUserSkill", sessionContext, stationNumber, userSkillFilter, userSkillResultKeys);

        }

        /// <summary>
        /// Uses the same layout as mdataGetUserSkill.
        /// </summary>
        public Result_mdataGetWorkstepSkill mdataGetWorkstepSkill(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workstepSkillFilter, string[] workstepSkillResultKeys) {
            return (Result_mdataGetWorkstepSkill)service.callMethod("mdataGetWorkstepSkill", sessionContext, stationNumber, workstepSkillFilter, workstepSkillResultKeys);

        }

        /// <summary>
        /// formulaResultKeys precedes formulaParamResultKeys.
        /// </summary>
        public Result_mdataGetFormulaCatalog mdataGetFormulaCatalog(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] formulaFilter, string[] formulaResultKeys, string[] formulaParamResultKeys) {
            return (Result_mdataGetFormulaCatalog)service.callMethod("mdataGetFormulaCatalog", sessionContext, stationNumber, formulaFilter, formulaResultKeys, formulaParamResultKeys);

        }

        /// <summary>
        /// Takes the name and a KeyValue array, without the type argument that
        /// mdataCreateDetectionPoint has.
        /// </summary>
        public Result_mdataUpdateDetectionPoint mdataUpdateDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string detectionPointName, KeyValue[] detectionPointKeyValues) {
            return (Result_mdataUpdateDetectionPoint)service.callMethod("mdataUpdateDetectionPoint", sessionContext, stationNumber, detectionPointName, detectionPointKeyValues);

        }

        /// <summary>
        /// Sends only the station and the name.
        /// </summary>
        public Result_mdataDeleteDetectionPoint mdataDeleteDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string detectionPointName) {
            return (Result_mdataDeleteDetectionPoint)service.callMethod("mdataDeleteDetectionPoint", sessionContext, stationNumber, detectionPointName);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdataGetTimeEvent mdataGetTimeEvent(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] timeEventFilter, string[] timeEventResultKeys) {
            return (Result_mdataGetTimeEvent)service.callMethod("mdataGetTimeEvent", sessionContext, stationNumber, timeEventFilter, timeEventResultKeys);

        }

        /// <summary>
        /// The head keys come before the item keys.
        /// </summary>
        public Result_mdataGetWeekSchedule mdataGetWeekSchedule(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] weekScheduleFilter, string[] weekScheduleHeadKeys, string[] weekScheduleItemKeys) {
            return (Result_mdataGetWeekSchedule)service.callMethod("mdataGetWeekSchedule", sessionContext, stationNumber, weekScheduleFilter, weekScheduleHeadKeys, weekScheduleItemKeys);

        }

        /// <summary>
        /// Uses the same head-then-item layout as mdataGetWeekSchedule.
        /// </summary>
        public Result_mdataGetShiftModel mdataGetShiftModel(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] shiftModelFilter, string[] shiftModelHeadKeys, string[] shiftModelItemKeys) {
            return (Result_mdataGetShiftModel)service.callMethod("mdataGetShiftModel", sessionContext, stationNumber, shiftModelFilter, shiftModelHeadKeys, shiftModelItemKeys);

        }

        /// <summary>
        /// Follows the filter-then-keys shape.
        /// </summary>
        public Result_mdataGetAssignedShiftModel mdataGetAssignedShiftModel(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] assignedShiftModelFilter, string[] assignedShiftModelKeys) {
            return (Result_mdataGetAssignedShiftModel)service.callMethod("mdataGetAssignedShiftModel", sessionContext, stationNumber, assignedShiftModelFilter, assignedShiftModelKeys);

        }

        /// <summary>
        /// Uses the same layout as mdataGetAssignedShiftModel.
        /// </summary>
        public Result_mdataGetAssignedSpecialTime mdataGetAssignedSpecialTime(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] assignedSpecialTimeFilter, string[] assignedSpecialTimeKeys) {
            return (Result_mdataGetAssignedSpecialTime)service.callMethod("mdataGetAssignedSpecialTime", sessionContext, stationNumber, assignedSpecialTimeFilter, assignedSpecialTimeKeys);

        }

        /// <summary>
        /// Sends only the condition upload key and value arrays.
        /// </summary>
        public Result_mdcUploadStationCondition mdcUploadStationCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationConditionUploadKeys, string[] stationConditionUploadValues) {
            return (Result_mdcUploadStationCondition)service.callMethod("mdcUploadStationCondition", sessionContext, stationNumber, stationConditionUploadKeys, stationConditionUploadValues);

        }

        /// <summary>
        /// fromDate and toDate are longs, followed by conditionType as a string and objectType as
        /// an int.
        /// </summary>
        public Result_mdcGetStationConditions mdcGetStationConditions(IMSApiSessionContextStruct sessionContext, string stationNumber, long fromDate, long toDate, string conditionType, int objectType, string[] conditionResultKeys) {
            return (Result_mdcGetStationConditions)service.callMethod("mdcGetStationConditions", sessionContext, stationNumber, fromDate, toDate, conditionType, objectType, conditionResultKeys);

        }

        /// <summary>
        /// Six string arrays in a row (stations, condition codes, condition types, message types,
        /// detection points, resources) keep their meaning only by position.
        /// </summary>
        public Result_mdcGetStationConditionsByFilter mdcGetStationConditionsByFilter(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string[] stationArray, string[] conditionCodeArray, string[] conditionTypeArray, string[] messageTypeArray, string[] detectionPointArray, string[] resourceArray, KeyValue[] conditionResultFilter, string[] conditionResultKeys) {
            return (Result_mdcGetStationConditionsByFilter)service.callMethod("mdcGetStationConditionsByFilter", sessionContext, stationNumber, objectType, stationArray, conditionCodeArray, conditionTypeArray, messageTypeArray, detectionPointArray, resourceArray, conditionResultFilter, conditionResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdcGetMessageType mdcGetMessageType(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageTypeFilter, string[] messageTypeResultKeys) {
            return (Result_mdcGetMessageType)service.callMethod("mdcGetMessageType", sessionContext, stationNumber, messageTypeFilter, messageTypeResultKeys);

        }

        /// <summary>
        /// startDate and endDate are longs, and forLine is an int placed last.
        /// </summary>
        public Result_mdcCreateLog mdcCreateLog(IMSApiSessionContextStruct sessionContext, string stationNumber, long startDate, long endDate, string subject, string text, int forLine) {
            return (Result_mdcCreateLog)service.callMethod("mdcCreateLog", sessionContext, stationNumber, startDate, endDate, subject, text, forLine);

        }

        /// <summary>
        /// fromDate precedes toDate; both are longs.
        /// </summary>
        public Result_mdcGetLog mdcGetLog(IMSApiSessionContextStruct sessionContext, string stationNumber, long fromDate, long toDate) {
            return (Result_mdcGetLog)service.callMethod("mdcGetLog", sessionContext, stationNumber, fromDate, toDate);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mdcGetConditionCodes mdcGetConditionCodes(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] conditionCodeFilter, string[] conditionCodeResultKeys) {
            return (Result_mdcGetConditionCodes)service.callMethod("mdcGetConditionCodes", sessionContext, stationNumber, conditionCodeFilter, conditionCodeResultKeys);

        }

        /// <summary>
        /// Eleven values follow the context. colorRGB travels as a string, and two string arrays of
        /// station and line numbers end the call.
        /// </summary>
        public Result_mdcCreateConditionCode mdcCreateConditionCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string conditionClass, string conditionGroup, string conditionCode, string conditionName, string conditionDesc, string conditionCause, string conditionType, string colorRGB, string[] stationNumbers, string[] lineNumbers) {
            return (Result_mdcCreateConditionCode)service.callMethod("mdcCreateConditionCode", sessionContext, stationNumber, conditionClass, conditionGroup, conditionCode, conditionName, conditionDesc, conditionCause, conditionType, colorRGB, stationNumbers, lineNumbers);

        }

        /// <summary>
        /// userId and password are plain strings sent as they are. registrationType is an int and
        /// bookDate a long.
        /// </summary>
        public Result_mdcRegisterUserAtLine mdcRegisterUserAtLine(IMSApiSessionContextStruct sessionContext, string stationNumber, string userId, string password, int registrationType, long bookDate) {
            return (Result_mdcRegisterUserAtLine)service.callMethod("mdcRegisterUserAtLine", sessionContext, stationNumber, userId, password, registrationType, bookDate);

        }

        /// <summary>
        /// Follows the filter-then-keys shape.
        /// </summary>
        public Result_mdcGetRegisteredUser mdcGetRegisteredUser(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdcGetRegisteredUserFilter, string[] mdcGetRegisteredUserKeys) {
            return (Result_mdcGetRegisteredUser)service.callMethod("mdcGetRegisteredUser", sessionContext, stationNumber, mdcGetRegisteredUserFilter, mdcGetRegisteredUserKeys);

        }

        /// <summary>
        /// Sends only the detection point key and value arrays.
        /// </summary>
        public Result_mdcUploadDetectionPoint mdcUploadDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] detectionPointKeys, string[] detectionPointValues) {
            return (Result_mdcUploadDetectionPoint)service.callMethod("mdcUploadDetectionPoint", sessionContext, stationNumber, detectionPointKeys, detectionPointValues);

        }

        /// <summary>
        /// conditionId is a long, and stationConditionUpdateKeys is a KeyValue array despite its
        /// name.
        /// </summary>
        public Result_mdcUpdateStationCondition mdcUpdateStationCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, long conditionId, KeyValue[] stationConditionUpdateKeys) {
            return (Result_mdcUpdateStationCondition)service.callMethod("mdcUpdateStationCondition", sessionContext, stationNumber, objectType, conditionId, stationConditionUpdateKeys);

        }

        /// <summary>
        /// subject and forLine come before the log key and value arrays.
        /// </summary>
        public Result_mdcCreateLogData mdcCreateLogData(IMSApiSessionContextStruct sessionContext, string stationNumber, string subject, int forLine, string[] stationLogKeys, string[] stationLogValues) {
            return (Result_mdcCreateLogData)service.callMethod("mdcCreateLogData", sessionContext, stationNumber, subject, forLine, stationLogKeys, stationLogValues);

        }

        /// <summary>
        /// Three string arrays come before the KeyValue filter, in the order stations, subjects,
        /// detection points.
        /// </summary>
        public Result_mdcGetLogData mdcGetLogData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationNumbers, string[] subjects, string[] detectionPoints, KeyValue[] stationLogFilter, string[] stationLogResultKeys) {
            return (Result_mdcGetLogData)service.callMethod("mdcGetLogData", sessionContext, stationNumber, stationNumbers, subjects, detectionPoints, stationLogFilter, stationLogResultKeys);

        }

        /// <summary>
        /// dateAcknowledge is a long placed between the user and text fields, and selectionType is
        /// an int.
        /// </summary>
        public Result_mdcAcknowledgeStationConditions mdcAcknowledgeStationConditions(IMSApiSessionContextStruct sessionContext, string stationNumber, string userAcknowledge, long dateAcknowledge, string txtAcknowledge, int selectionType, string[] stationConditionAcknowledgeKeys, string[] stationConditionAcknowledgeValues) {
            return (Result_mdcAcknowledgeStationConditions)service.callMethod("mdcAcknowledgeStationConditions", sessionContext, stationNumber, userAcknowledge, dateAcknowledge, txtAcknowledge, selectionType, stationConditionAcknowledgeKeys, stationConditionAcknowledgeValues);

        }

        /// <summary>
        /// Sends only the upload key and value arrays.
        /// </summary>
        public Result_mdcManageConditionCode mdcManageConditionCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] manageConditionCodeUploadKeys, string[] manageConditionCodeUploadValues) {
            return (Result_mdcManageConditionCode)service.callMethod("mdcManageConditionCode", sessionContext, stationNumber, manageConditionCodeUploadKeys, manageConditionCodeUploadValues);

        }

        /// <summary>
        /// Six result-key string arrays follow the date range, and their order is the only thing
        /// that ties each array to its meaning.
        /// </summary>
        public Result_mdcGetKeyPerformanceIndicators mdcGetKeyPerformanceIndicators(IMSApiSessionContextStruct sessionContext, string stationNumber, long fromDate, long toDate, string[] performanceIndicatorResultKeys, string[] mdeAmountResultKeys, string[] mdePlannedCycleTimeResultKeys, string[] mdeShiftTimeResultKeys, string[] mdeConditionTimeResultKeys, string[] mdePerformanceResultKeys) {
            return (Result_mdcGetKeyPerformanceIndicators)service.callMethod("mdcGetKeyPerformanceIndicators", sessionContext, stationNumber, fromDate, toDate, performanceIndicatorResultKeys, mdeAmountResultKeys, mdePlannedCycleTimeResultKeys, mdeShiftTimeResultKeys, mdeConditionTimeResultKeys, mdePerformanceResultKeys);

        }

        /// <summary>
        /// Sends only the material bin upload key and value arrays.
        /// </summary>
        public Result_mlCreateNewMaterialBin mlCreateNewMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] materialBinUploadKeys, string[] materialBinUploadValues) {
            return (Result_mlCreateNewMaterialBin)service.callMethod("mlCreateNewMaterialBin", sessionContext, stationNumber, materialBinUploadKeys, materialBinUploadValues);

        }

        /// <summary>
        /// bookDate precedes binLocation here, and transactionType is an int placed last.
        /// </summary>
        public Result_mlSetMaterialBinLocation mlSetMaterialBinLocation(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, long bookDate, string binLocation, string binLocationBarcode, int transactionType) {
            return (Result_mlSetMaterialBinLocation)service.callMethod("mlSetMaterialBinLocation", sessionContext, stationNumber, materialBinNumber, bookDate, binLocation, binLocationBarcode, transactionType);

        }

        /// <summary>
        /// materialBinNumber comes before the KeyValue upload values.
        /// </summary>
        public Result_mlChangeMaterialBinData mlChangeMaterialBinData(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, KeyValue[] materialBinDataUploadValues) {
            return (Result_mlChangeMaterialBinData)service.callMethod("mlChangeMaterialBinData", sessionContext, stationNumber, materialBinNumber, materialBinDataUploadValues);

        }

        /// <summary>
        /// partNumber is the single string after the station.
        /// </summary>
        public Result_mlGetNextMaterialBinNumber mlGetNextMaterialBinNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber) {
            return (Result_mlGetNextMaterialBinNumber)service.callMethod("mlGetNextMaterialBinNumber", sessionContext, stationNumber, partNumber);

        }

        /// <summary>
        /// attributes is an AttributeInfo array, forwarded as one argument between the filters and
        /// the result keys.
        /// </summary>
        public Result_mlGetMaterialBinData mlGetMaterialBinData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] materialBinFilters, AttributeInfo[] attributes, string[] materialBinResultKeys) {
            return (Result_mlGetMaterialBinData)service.callMethod("mlGetMaterialBinData", sessionContext, stationNumber, materialBinFilters, attributes, materialBinResultKeys);

        }

        /// <summary>
        /// Three strings come in the order storageCellNumber, storageGroupNumber, storageNumber.
        /// </summary>
        public Result_mlGetStorage mlGetStorage(IMSApiSessionContextStruct sessionContext, string stationNumber, string storageCellNumber, string storageGroupNumber, string storageNumber, string[] storageResultKeys) {
            return (Result_mlGetStorage)service.callMethod("mlGetStorage", sessionContext, stationNumber, storageCellNumber, storageGroupNumber, storageNumber, storageResultKeys);

        }

        /// <summary>
        /// Sends only the booking key and value arrays.
        /// </summary>
        public Result_mlUploadMaterialBinBooking mlUploadMaterialBinBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] materialBinBookingUploadKeys, string[] materialBinBookingUploadValues) {
            return (Result_mlUploadMaterialBinBooking)service.callMethod("mlUploadMaterialBinBooking", sessionContext, stationNumber, materialBinBookingUploadKeys, materialBinBookingUploadValues);

        }

        /// <summary>
        /// materialBinNumber is a separate string placed before the split key, value and result-key
        /// arrays.
        /// </summary>
        public Result_mlSplitMaterialBin mlSplitMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, string[] splitMaterialBinKeys, string[] splitMaterialBinUploadValues, string[] splitMaterialBinResultKeys) {
            return (Result_mlSplitMaterialBin)service.callMethod("mlSplitMaterialBin", sessionContext, stationNumber, materialBinNumber, splitMaterialBinKeys, splitMaterialBinUploadValues, splitMaterialBinResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_mlGetPurchaseOrderData mlGetPurchaseOrderData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] purchaseDataFilters, string[] purchaseDataResultKeys) {
            return (Result_mlGetPurchaseOrderData)service.callMethod("mlGetPurchaseOrderData", sessionContext, stationNumber, purchaseDataFilters, purchaseDataResultKeys);

        }

        /// <summary>
        /// The head result keys precede the item result keys.
        /// </summary>
        public Result_mlGetIncomingGoods mlGetIncomingGoods(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] incomingGoodsFilters, string[] incomingGoodsHeadResultKeys, string[] incomingGoodsItemResultKeys) {
            return (Result_mlGetIncomingGoods)service.callMethod("mlGetIncomingGoods", sessionContext, stationNumber, incomingGoodsFilters, incomingGoodsHeadResultKeys, incomingGoodsItemResultKeys);

        }

        /// <summary>
        /// Sends only the update key and value arrays.
        /// </summary>
        public Result_mlUpdateStorageCell mlUpdateStorageCell(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] storageUpdateKeys, string[] storageUpdateValues) {
            return (Result_mlUpdateStorageCell)service.callMethod("mlUpdateStorageCell", sessionContext, stationNumber, storageUpdateKeys, storageUpdateValues);

        }

        /// <summary>
        /// Uses the same layout as mlUpdateStorageCell.
        /// </summary>
        public Result_mlUpdateStorageGroup mlUpdateStorageGroup(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] storageGroupUpdateKeys, string[] storageGroupUpdateValues) {
            return (Result_mlUpdateStorageGroup)service.callMethod("mlUpdateStorageGroup", sessionContext, stationNumber, storageGroupUpdateKeys, storageGroupUpdateValues);

        }

        /// <summary>
        /// Two key/value array pairs follow, storage first and storage part assignment second.
        /// </summary>
        public Result_mlUpdateStorage mlUpdateStorage(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] storageUpdateKeys, string[] storageUpdateValues, string[] storagePartAssignmentUpdateKeys, string[] storagePartAssignmentUpdateValues) {
            return (Result_mlUpdateStorage)service.callMethod("mlUpdateStorage", sessionContext, stationNumber, storageUpdateKeys, storageUpdateValues, storagePartAssignmentUpdateKeys, storagePartAssignmentUpdateValues);

        }

        /// <summary>
        /// Four result-key arrays follow, in the order cell, group, storage, part assignment.
        /// </summary>
        public Result_mlGetStorageData mlGetStorageData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] storageDataFilter, string[] storageCellResultKeys, string[] storageGroupResultKeys, string[] storageResultKeys, string[] storagePartAssignmentResultKeys) {
            return (Result_mlGetStorageData)service.callMethod("mlGetStorageData", sessionContext, stationNumber, storageDataFilter, storageCellResultKeys, storageGroupResultKeys, storageResultKeys, storagePartAssignmentResultKeys);

        }

        /// <summary>
        /// This is the only method whose first argument is not an IMSApiSessionContextStruct; it
        /// sends the validation struct alone.
        /// </summary>
        public Result_regLogin regLogin(IMSApiSessionValidationStruct sessionValidationStruct) {
            return (Result_regLogin)service.callMethod("regLogin", sessionValidationStruct);

        }

        /// <summary>
        /// The context is the only argument.
        /// </summary>
        public Result_regLogout regLogout(IMSApiSessionContextStruct sessionContext) {
            return (Result_regLogout)service.callMethod("regLogout", sessionContext);

        }

        /// <summary>
        /// regRegisterUser and regUnregisterUser take identical arguments, including the password
        /// string.
        /// </summary>
        public Result_regRegisterUser regRegisterUser(IMSApiSessionContextStruct sessionContext, string stationNumber, string userName, string password, string client) {
            return (Result_regRegisterUser)service.callMethod("regRegisterUser", sessionContext, stationNumber, userName, password, client);

        }

        /// <summary>
        /// client is the last string, after password.
        /// </summary>
        public Result_regUnregisterUser regUnregisterUser(IMSApiSessionContextStruct sessionContext, string stationNumber, string userName, string password, string client) {
            return (Result_regUnregisterUser)service.callMethod("regUnregisterUser", sessionContext, stationNumber, userName, password, client);

        }

        /// <summary>
        /// Sends only the station.
        /// </summary>
        public Result_regGetRegisteredUser regGetRegisteredUser(IMSApiSessionContextStruct sessionContext, string stationNumber) {
            return (Result_regGetRegisteredUser)service.callMethod("regGetRegisteredUser", sessionContext, stationNumber);

        }

        /// <summary>
        /// licenseType is an int placed before the license key and value arrays.
        /// </summary>
        public Result_regCheckLicense regCheckLicense(IMSApiSessionContextStruct sessionContext, string stationNumber, int licenseType, string[] licenseUploadKeys, string[] licenseUploadValues) {
            return (Result_regCheckLicense)service.callMethod("regCheckLicense", sessionContext, stationNumber, licenseType, licenseUploadKeys, licenseUploadValues);

        }

        /// <summary>
        /// serialNumberPos is an int here, while shipRemoveSerialNumberFromShippingLot declares it
        /// as a string. materialBinNumberOld precedes materialBinNumberNew.
        /// </summary>
        public Result_setupReplaceSetupForSerialNumber setupReplaceSetupForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumber, int serialNumberPos, string materialNumber, string compName, string materialBinNumberOld, string materialBinNumberNew, long bookDate) {
            return (Result_setupReplaceSetupForSerialNumber)service.callMethod("setupReplaceSetupForSerialNumber", sessionContext, stationNumber, processLayer, serialNumber, serialNumberPos, materialNumber, compName, materialBinNumberOld, materialBinNumberNew, bookDate);

        }

        /// <summary>
        /// checkMode and resultMode are ints at the end.
        /// </summary>
        public Result_setupCheck setupCheck(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, string workOrderNumber, int processLayer, int checkMode, int resultMode) {
            return (Result_setupCheck)service.callMethod("setupCheck", sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, workOrderNumber, processLayer, checkMode, resultMode);

        }

        /// <summary>
        /// activateFlag is an int rather than a bool.
        /// </summary>
        public Result_setupStateChange setupStateChange(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, string serialNumber, int serialNumberPos, int activateFlag) {
            return (Result_setupStateChange)service.callMethod("setupStateChange", sessionContext, stationNumber, processLayer, workOrderNumber, serialNumber, serialNumberPos, activateFlag);

        }

        /// <summary>
        /// materialBinNumber comes before the result keys.
        /// </summary>
        public Result_setupGetStationSetupDataForMaterialBin setupGetStationSetupDataForMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string materialBinNumber, string[] setupResultKeys) {
            return (Result_setupGetStationSetupDataForMaterialBin)service.callMethod("setupGetStationSetupDataForMaterialBin", sessionContext, stationNumber, materialBinNumber, setupResultKeys);

        }

        /// <summary>
        /// level is an int placed before the result keys.
        /// </summary>
        public Result_setupGetSetupDataBySerialNumber setupGetSetupDataBySerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string partNumber, string location, int level, string[] setupResultKeys) {
            return (Result_setupGetSetupDataBySerialNumber)service.callMethod("setupGetSetupDataBySerialNumber", sessionContext, stationNumber, serialNumber, partNumber, location, level, setupResultKeys);

        }

        /// <summary>
        /// Sends only the station.
        /// </summary>
        public Result_setupGetSetupName setupGetSetupName(IMSApiSessionContextStruct sessionContext, string stationNumber) {
            return (Result_setupGetSetupName)service.callMethod("setupGetSetupName", sessionContext, stationNumber);

        }

        /// <summary>
        /// The material setup arrays come before the component position arrays.
        /// </summary>
        public Result_setupUpdateMaterialSetup setupUpdateMaterialSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, string productNumber, string setupName, string[] materialSetupUploadKeys, string[] materialSetupUploadValues, string[] compPositionsUploadKeys, string[] compPositionsUploadValues) {
            return (Result_setupUpdateMaterialSetup)service.callMethod("setupUpdateMaterialSetup", sessionContext, stationNumber, processLayer, workOrderNumber, productNumber, setupName, materialSetupUploadKeys, materialSetupUploadValues, compPositionsUploadKeys, compPositionsUploadValues);

        }

        /// <summary>
        /// setupStartDate and setupEndDate are longs, and two result-key arrays end the call.
        /// </summary>
        public Result_setupGetMaterialSetup setupGetMaterialSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int setupFlag, long setupStartDate, long setupEndDate, string[] setupResultKeys, string[] componentResultKeys) {
            return (Result_setupGetMaterialSetup)service.callMethod("setupGetMaterialSetup", sessionContext, stationNumber, processLayer, setupFlag, setupStartDate, setupEndDate, setupResultKeys, componentResultKeys);

        }

        /// <summary>
        /// The serial key and value arrays precede the part key and value arrays.
        /// </summary>
        public Result_setupChangeSetupForSerialNumber setupChangeSetupForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] setupChangeSerialKeys, string[] setupChangeSerialValues, string[] setupChangePartKeys, string[] setupChangePartValues, string[] setupChangeResultKeys) {
            return (Result_setupChangeSetupForSerialNumber)service.callMethod("setupChangeSetupForSerialNumber", sessionContext, stationNumber, setupChangeSerialKeys, setupChangeSerialValues, setupChangePartKeys, setupChangePartValues, setupChangeResultKeys);

        }

        /// <summary>
        /// Nine arrays follow the station: the KeyValue head data, the consumer and section
        /// key/value pairs, then three result-key arrays.
        /// </summary>
        public Result_setupCreatePreSetup setupCreatePreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadUploadData, string[] presetupConsumerUploadKeys, string[] presetupConsumerUploadValues, string[] presetupSectionUploadKeys, string[] presetupSectionUploadValues, string[] presetupHeadResultKeys, string[] presetupConsumerResultKeys, string[] presetupSectionResultKeys) {
            return (Result_setupCreatePreSetup)service.callMethod("setupCreatePreSetup", sessionContext, stationNumber, presetupHeadUploadData, presetupConsumerUploadKeys, presetupConsumerUploadValues, presetupSectionUploadKeys, presetupSectionUploadValues, presetupHeadResultKeys, presetupConsumerResultKeys, presetupSectionResultKeys);

        }

        /// <summary>
        /// presetupHeadUploadKeys is a KeyValue array despite its name and is sent right after the
        /// head filter.
        /// </summary>
        public Result_setupUpdatePreSetup setupUpdatePreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, KeyValue[] presetupHeadUploadKeys, string[] presetupConsumerUploadKeys, string[] presetupConsumerUploadValues, string[] presetupSectionUploadKeys, string[] presetupSectionUploadValues) {
            return (Result_setupUpdatePreSetup)service.callMethod("setupUpdatePreSetup", sessionContext, stationNumber, presetupHeadFilter, presetupHeadUploadKeys, presetupConsumerUploadKeys, presetupConsumerUploadValues, presetupSectionUploadKeys, presetupSectionUploadValues);

        }

        /// <summary>
        /// Five result-key arrays follow the filter.
        /// </summary>
        public Result_setupGetPreSetupDetails setupGetPreSetupDetails(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupHeadResultKeys, string[] presetupConsumerResultKeys, string[] presetupSectionResultKeys, string[] presetupPositionResultKeys, string[] presetupPositionComponentResultKeys) {
            return (Result_setupGetPreSetupDetails)service.callMethod("setupGetPreSetupDetails", sessionContext, stationNumber, presetupHeadFilter, presetupHeadResultKeys, presetupConsumerResultKeys, presetupSectionResultKeys, presetupPositionResultKeys, presetupPositionComponentResultKeys);

        }

        /// <summary>
        /// Three result-key arrays follow the filter.
        /// </summary>
        public Result_setupSearchPreSetup setupSearchPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupHeadResultKeys, string[] presetupConsumerResultKeys, string[] presetupSectionResultKeys) {
            return (Result_setupSearchPreSetup)service.callMethod("setupSearchPreSetup", sessionContext, stationNumber, presetupHeadFilter, presetupHeadResultKeys, presetupConsumerResultKeys, presetupSectionResultKeys);

        }

        /// <summary>
        /// The position arrays precede the position component arrays.
        /// </summary>
        public Result_setupUpdatePreSetupPosition setupUpdatePreSetupPosition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupPositionUploadKeys, string[] presetupPositionUploadValues, string[] presetupPositionComponentUploadKeys, string[] presetupPositionComponentUploadValues) {
            return (Result_setupUpdatePreSetupPosition)service.callMethod("setupUpdatePreSetupPosition", sessionContext, stationNumber, presetupHeadFilter, presetupPositionUploadKeys, presetupPositionUploadValues, presetupPositionComponentUploadKeys, presetupPositionComponentUploadValues);

        }

        /// <summary>
        /// The attach key, value and result-key arrays follow the filter.
        /// </summary>
        public Result_setupAttachPreSetup setupAttachPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupAttachPositionUploadKeys, string[] presetupAttachPositionUploadValues, string[] presetupAttachPositionResultKeys) {
            return (Result_setupAttachPreSetup)service.callMethod("setupAttachPreSetup", sessionContext, stationNumber, presetupHeadFilter, presetupAttachPositionUploadKeys, presetupAttachPositionUploadValues, presetupAttachPositionResultKeys);

        }

        /// <summary>
        /// Material result keys precede alternative result keys.
        /// </summary>
        public Result_setupGetRequiredMaterialForPreSetup setupGetRequiredMaterialForPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupMaterialResultKeys, string[] presetupMaterialAlternativeResultKeys) {
            return (Result_setupGetRequiredMaterialForPreSetup)service.callMethod("setupGetRequiredMaterialForPreSetup", sessionContext, stationNumber, presetupHeadFilter, presetupMaterialResultKeys, presetupMaterialAlternativeResultKeys);

        }

        /// <summary>
        /// Three result-key arrays follow the filter.
        /// </summary>
        public Result_setupCheckPreSetup setupCheckPreSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] presetupHeadFilter, string[] presetupHeadResultKeys, string[] presetupPositionResultKeys, string[] presetupPositionComponentResultKeys) {
            return (Result_setupCheckPreSetup)service.callMethod("setupCheckPreSetup", sessionContext, stationNumber, presetupHeadFilter, presetupHeadResultKeys, presetupPositionResultKeys, presetupPositionComponentResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_setupGetSetupDataBySerialNumberRef setupGetSetupDataBySerialNumberRef(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] serialSetupFilter, string[] setupResultKeys) {
            return (Result_setupGetSetupDataBySerialNumberRef)service.callMethod("setupGetSetupDataBySerialNumberRef", sessionContext, stationNumber, serialSetupFilter, setupResultKeys);

        }

        /// <summary>
        /// serialNumberPos is a string here, but an int in shipAddSerialNumberToShippingLot.
        /// </summary>
        public Result_shipRemoveSerialNumberFromShippingLot shipRemoveSerialNumberFromShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, string serialNumberPos, long bookDate) {
            return (Result_shipRemoveSerialNumberFromShippingLot)service.callMethod("shipRemoveSerialNumberFromShippingLot", sessionContext, stationNumber, lotNumber, serialNumber, serialNumberPos, bookDate);

        }

        /// <summary>
        /// lotNumber comes before the serial number and position.
        /// </summary>
        public Result_shipCheckSerialNumberFromShippingLot shipCheckSerialNumberFromShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, string serialNumberPos) {
            return (Result_shipCheckSerialNumberFromShippingLot)service.callMethod("shipCheckSerialNumberFromShippingLot", sessionContext, stationNumber, lotNumber, serialNumber, serialNumberPos);

        }

        /// <summary>
        /// serialNumberPos is an int here, and bookDate is placed last.
        /// </summary>
        public Result_shipAddSerialNumberToShippingLot shipAddSerialNumberToShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, int serialNumberPos, long bookDate) {
            return (Result_shipAddSerialNumberToShippingLot)service.callMethod("shipAddSerialNumberToShippingLot", sessionContext, stationNumber, lotNumber, serialNumber, serialNumberPos, bookDate);

        }

        /// <summary>
        /// shipDeactivateShippingLotAtKap and shipActivateShippingLotAtKap take identical
        /// arguments, so only the literal differs.
        /// </summary>
        public Result_shipDeactivateShippingLotAtKap shipDeactivateShippingLotAtKap(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber) {
            return (Result_shipDeactivateShippingLotAtKap)service.callMethod("shipDeactivateShippingLotAtKap", sessionContext, stationNumber, lotNumber);

        }

        /// <summary>
        /// Sends only the station and the lot number.
        /// </summary>
        public Result_shipActivateShippingLotAtKap shipActivateShippingLotAtKap(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber) {
            return (Result_shipActivateShippingLotAtKap)service.callMethod("shipActivateShippingLotAtKap", sessionContext, stationNumber, lotNumber);

        }

        /// <summary>
        /// lotNumber precedes the result keys.
        /// </summary>
        public Result_shipGetSerialNumberDataForShippingLot shipGetSerialNumberDataForShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string[] serialNumberResultKeys) {
            return (Result_shipGetSerialNumberDataForShippingLot)service.callMethod("shipGetSerialNumberDataForShippingLot", sessionContext, stationNumber, lotNumber, serialNumberResultKeys);

        }

        /// <summary>
        /// allowLessQuantity is an int placed before bookDate.
        /// </summary>
        public Result_shipCompleteLot shipCompleteLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, int allowLessQuantity, long bookDate) {
            return (Result_shipCompleteLot)service.callMethod("shipCompleteLot", sessionContext, stationNumber, lotNumber, allowLessQuantity, bookDate);

        }

        /// <summary>
        /// bookDate comes before the KeyValue send values.
        /// </summary>
        public Result_shipSendLot shipSendLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, long bookDate, KeyValue[] shippingLotSendValues) {
            return (Result_shipSendLot)service.callMethod("shipSendLot", sessionContext, stationNumber, lotNumber, bookDate, shippingLotSendValues);

        }

        /// <summary>
        /// functionMode precedes lotNumber here.
        /// </summary>
        public Result_shipReuseCompletedShippingLot shipReuseCompletedShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string lotNumber, string[] shippingLotResultKeys) {
            return (Result_shipReuseCompletedShippingLot)service.callMethod("shipReuseCompletedShippingLot", sessionContext, stationNumber, functionMode, lotNumber, shippingLotResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_shipGetShippingLotInfo shipGetShippingLotInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] shippingLotFilters, string[] shippingLotResultKeys) {
            return (Result_shipGetShippingLotInfo)service.callMethod("shipGetShippingLotInfo", sessionContext, stationNumber, shippingLotFilters, shippingLotResultKeys);

        }

        /// <summary>
        /// Has the same layout as shipCheckSerialNumberFromShippingLot.
        /// </summary>
        public Result_shipCheckSerialNumberAddToShippingLot shipCheckSerialNumberAddToShippingLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumber, string serialNumber, string serialNumberPos) {
            return (Result_shipCheckSerialNumberAddToShippingLot)service.callMethod("shipCheckSerialNumberAddToShippingLot", sessionContext, stationNumber, lotNumber, serialNumber, serialNumberPos);

        }

        /// <summary>
        /// The child lot number comes before the parent lot number.
        /// </summary>
        public Result_shipAddChildLotToParentLot shipAddChildLotToParentLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumberChild, string lotNumberParent, long bookDate) {
            return (Result_shipAddChildLotToParentLot)service.callMethod("shipAddChildLotToParentLot", sessionContext, stationNumber, lotNumberChild, lotNumberParent, bookDate);

        }

        /// <summary>
        /// Here the parent comes first, then the child array.
        /// </summary>
        public Result_shipRemoveChildLots shipRemoveChildLots(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumberParent, string[] lotNumbersChild, long bookDate) {
            return (Result_shipRemoveChildLots)service.callMethod("shipRemoveChildLots", sessionContext, stationNumber, lotNumberParent, lotNumbersChild, bookDate);

        }

        /// <summary>
        /// lotNumberParent precedes the result keys.
        /// </summary>
        public Result_shipGetChildLotsForParentLot shipGetChildLotsForParentLot(IMSApiSessionContextStruct sessionContext, string stationNumber, string lotNumberParent, string[] childLotResultKeys) {
            return (Result_shipGetChildLotsForParentLot)service.callMethod("shipGetChildLotsForParentLot", sessionContext, stationNumber, lotNumberParent, childLotResultKeys);

        }

        /// <summary>
        /// childLotArray is a StringStruct array rather than string[], and actualParentLot precedes
        /// newParentLot.
        /// </summary>
        public Result_shipMoveChildLots shipMoveChildLots(IMSApiSessionContextStruct sessionContext, string stationNumber, StringStruct[] childLotArray, string actualParentLot, string newParentLot, long bookDate) {
            return (Result_shipMoveChildLots)service.callMethod("shipMoveChildLots", sessionContext, stationNumber, childLotArray, actualParentLot, newParentLot, bookDate);

        }

        /// <summary>
        /// The serial number and position precede the result keys.
        /// </summary>
        public Result_shipGetLotFromSerialNumber shipGetLotFromSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string[] lotResultKeys) {
            return (Result_shipGetLotFromSerialNumber)service.callMethod("shipGetLotFromSerialNumber", sessionContext, stationNumber, serialNumber, serialNumberPos, lotResultKeys);

        }

        /// <summary>
        /// withPackagingRule is an int placed before the result keys.
        /// </summary>
        public Result_shipGetShippingPrefs shipGetShippingPrefs(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, int withPackagingRule, string[] shippingPrefsResultKeys) {
            return (Result_shipGetShippingPrefs)service.callMethod("shipGetShippingPrefs", sessionContext, stationNumber, objectType, objectNumber, objectDetail, withPackagingRule, shippingPrefsResultKeys);

        }

        /// <summary>
        /// Eighteen values follow the context, including six bools and three typed arrays.
        /// smtEventSetup and smtSerialNumberSetup take this exact list, so only the literal
        /// differs.
        /// </summary>
        public Result_smtConsumption smtConsumption(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string lineName, string setupName, string productName, string bomVersion, string placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, SmtSerialNo[] serialNumbers, SmtEvent[] events, SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, string workOrderNumber, double cycleTime) {
            // The order of the six bools matters, because the compiler cannot catch two of them
            // swapped.
            return (Result_smtConsumption)service.callMethod("smtConsumption", sessionContext, stationNumber, processLayer, lineName, setupName, productName, bomVersion, placementRecipe, assignSerialNumbers, bookSerialNumbers, activateSetup, serialNumbers, events, placements, ignoreContainerProblems, createWorkOrder, activateWorkOrder, workOrderNumber, cycleTime);

        }

        /// <summary>
        /// The SmtSerialNo, SmtEvent and SmtPlacement arrays each travel as one argument.
        /// </summary>
        public Result_smtEventSetup smtEventSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string lineName, string setupName, string productName, string bomVersion, string placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, SmtSerialNo[] serialNumbers, SmtEvent[] events, SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, string workOrderNumber, double cycleTime) {
            return (Result_smtEventSetup)service.callMethod("smtEventSetup", sessionContext, stationNumber, processLayer, lineName, setupName, productName, bomVersion, placementRecipe, assignSerialNumbers, bookSerialNumbers, activateSetup, serialNumbers, events, placements, ignoreContainerProblems, createWorkOrder, activateWorkOrder, workOrderNumber, cycleTime);

        }

        /// <summary>
        /// cycleTime is a double here, unlike the float cycleTime of the tr upload calls.
        /// </summary>
        public Result_smtSerialNumberSetup smtSerialNumberSetup(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string lineName, string setupName, string productName, string bomVersion, string placementRecipe, bool assignSerialNumbers, bool bookSerialNumbers, bool activateSetup, SmtSerialNo[] serialNumbers, SmtEvent[] events, SmtPlacement[] placements, bool ignoreContainerProblems, bool createWorkOrder, bool activateWorkOrder, string workOrderNumber, double cycleTime) {
            return (Result_smtSerialNumberSetup)service.callMethod("smtSerialNumberSetup", sessionContext, stationNumber, processLayer, lineName, setupName, productName, bomVersion, placementRecipe, assignSerialNumbers, bookSerialNumbers, activateSetup, serialNumbers, events, placements, ignoreContainerProblems, createWorkOrder, activateWorkOrder, workOrderNumber, cycleTime);

        }

        /// <summary>
        /// functionMode precedes four key/value pairs for header, serial number, event and
        /// placement.
        /// </summary>
        public Result_smtSetupData smtSetupData(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string[] smtSetupHeaderKeys, string[] smtSetupHeaderValues, string[] smtSerialNumberKeys, string[] smtSerialNumberValues, string[] smtEventKeys, string[] smtEventValues, string[] smtPlacementKeys, string[] smtPlacementValues) {
            return (Result_smtSetupData)service.callMethod("smtSetupData", sessionContext, stationNumber, functionMode, smtSetupHeaderKeys, smtSetupHeaderValues, smtSerialNumberKeys, smtSerialNumberValues, smtEventKeys, smtEventValues, smtPlacementKeys, smtPlacementValues);

        }

        /// <summary>
        /// Sends only the material bin key and value arrays.
        /// </summary>
        public Result_smtCheckMaterialBin smtCheckMaterialBin(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] materialBinUploadKeys, string[] materialBinUploadValues) {
            return (Result_smtCheckMaterialBin)service.callMethod("smtCheckMaterialBin", sessionContext, stationNumber, materialBinUploadKeys, materialBinUploadValues);

        }

        /// <summary>
        /// The check pair precedes the log pair, then two result-key arrays.
        /// </summary>
        public Result_smtSerialNumberCheckIn smtSerialNumberCheckIn(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] serialNoCheckUploadKeys, string[] serialNoCheckUploadValues, string[] logInfoUploadKeys, string[] logInfoUploadValues, string[] serialNumberStateResultKeys, string[] recipeResultKeys) {
            return (Result_smtSerialNumberCheckIn)service.callMethod("smtSerialNumberCheckIn", sessionContext, stationNumber, serialNoCheckUploadKeys, serialNoCheckUploadValues, logInfoUploadKeys, logInfoUploadValues, serialNumberStateResultKeys, recipeResultKeys);

        }

        /// <summary>
        /// Fourteen values follow the context: the serial data and bookDate, then five key/value
        /// array pairs for work step, variable, variable failure, attribute and attribute failure.
        /// </summary>
        public Result_trUploadTestplanResult trUploadTestplanResult(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, long bookDate, string[] workStepKeys, string[] workStepValues, string[] varUploadKeys, string[] varUploadValues, string[] varFailUploadKeys, string[] varFailUploadValues, string[] attribUploadKeys, string[] attribUploadValues, string[] attribFailUploadKeys, string[] attribFailUploadValues) {
            return (Result_trUploadTestplanResult)service.callMethod("trUploadTestplanResult", sessionContext, stationNumber, serialNumber, serialNumberPos, bookDate, workStepKeys, workStepValues, varUploadKeys, varUploadValues, varFailUploadKeys, varFailUploadValues, attribUploadKeys, attribUploadValues, attribFailUploadKeys, attribFailUploadValues);

        }

        /// <summary>
        /// allMergedPartsVisible and checkMultipleBoard are ints following an int serialNumberPos.
        /// </summary>
        public Result_trCheckMergedPartsForSerialNumberComplete trCheckMergedPartsForSerialNumberComplete(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, int serialNumberPos, int allMergedPartsVisible, int checkMultipleBoard, string[] mergePartsResultKeys) {
            return (Result_trCheckMergedPartsForSerialNumberComplete)service.callMethod("trCheckMergedPartsForSerialNumberComplete", sessionContext, stationNumber, serialNumber, serialNumberPos, allMergedPartsVisible, checkMultipleBoard, mergePartsResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_trCheckMergedPartsForSerialNumber trCheckMergedPartsForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mergedPartsFilters, string[] mergePartsResultKeys) {
            return (Result_trCheckMergedPartsForSerialNumber)service.callMethod("trCheckMergedPartsForSerialNumber", sessionContext, stationNumber, mergedPartsFilters, mergePartsResultKeys);

        }

        /// <summary>
        /// resolveDirection and resolveLevel are ints placed before the result keys.
        /// </summary>
        public Result_trGetMergeParts trGetMergeParts(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, int resolveDirection, int resolveLevel, string[] mergePartsResultKeys) {
            return (Result_trGetMergeParts)service.callMethod("trGetMergeParts", sessionContext, stationNumber, serialNumber, serialNumberPos, resolveDirection, resolveLevel, mergePartsResultKeys);

        }

        /// <summary>
        /// processLayer and checkMultiBoard come before serialNumber in this call.
        /// </summary>
        public Result_trCheckSerialNumberState trCheckSerialNumberState(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int checkMultiBoard, string serialNumber, string serialNumberPos, string[] serialNumberStateResultKeys) {
            return (Result_trCheckSerialNumberState)service.callMethod("trCheckSerialNumberState", sessionContext, stationNumber, processLayer, checkMultiBoard, serialNumber, serialNumberPos, serialNumberStateResultKeys);

        }

        /// <summary>
        /// The slave number and position come before the master number and position, the reverse of
        /// trMergeParts.
        /// </summary>
        public Result_trVerifyMerge trVerifyMerge(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberSlave, string serialNumberSlavePos, string serialNumberMaster, string serialNumberMasterPos, int checkMultiBoard) {
            return (Result_trVerifyMerge)service.callMethod("trVerifyMerge", sessionContext, stationNumber, serialNumberSlave, serialNumberSlavePos, serialNumberMaster, serialNumberMasterPos, checkMultiBoard);

        }

        /// <summary>
        /// bomVersion is an int, and level is an int placed last.
        /// </summary>
        public Result_trVerifyMergeProduct trVerifyMergeProduct(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber, int bomVersion, string bomIndex, string serialNumberSlave, int level) {
            return (Result_trVerifyMergeProduct)service.callMethod("trVerifyMergeProduct", sessionContext, stationNumber, partNumber, bomVersion, bomIndex, serialNumberSlave, level);

        }

        /// <summary>
        /// lineFlag is an int.
        /// </summary>
        public Result_trChangeWorkOrder trChangeWorkOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, int lineFlag, string[] workorderResultKeys) {
            return (Result_trChangeWorkOrder)service.callMethod("trChangeWorkOrder", sessionContext, stationNumber, lineFlag, workorderResultKeys);

        }

        /// <summary>
        /// Sends only the result keys after the station.
        /// </summary>
        public Result_trGetStationSetting trGetStationSetting(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationSettingResultKeys) {
            return (Result_trGetStationSetting)service.callMethod("trGetStationSetting", sessionContext, stationNumber, stationSettingResultKeys);

        }

        /// <summary>
        /// The serial number and position precede the result keys.
        /// </summary>
        public Result_trGetSerialNumberInfo trGetSerialNumberInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string[] serialNumberResultKeys) {
            return (Result_trGetSerialNumberInfo)service.callMethod("trGetSerialNumberInfo", sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberResultKeys);

        }

        /// <summary>
        /// checkProcessStep is an int placed before the result keys.
        /// </summary>
        public Result_trGetSerialNumberUploadInfo trGetSerialNumberUploadInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumber, string serialNumberPos, int checkProcessStep, string[] uploadInfoResultKeys) {
            return (Result_trGetSerialNumberUploadInfo)service.callMethod("trGetSerialNumberUploadInfo", sessionContext, stationNumber, processLayer, serialNumber, serialNumberPos, checkProcessStep, uploadInfoResultKeys);

        }

        /// <summary>
        /// duplicateSerialNumber precedes the master pair, then the slave pair.
        /// </summary>
        public Result_trMergeParts trMergeParts(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int duplicateSerialNumber, string serialNumberMaster, string serialNumberMasterPos, string serialNumberSlave, string serialNumberSlavePos) {
            return (Result_trMergeParts)service.callMethod("trMergeParts", sessionContext, stationNumber, processLayer, duplicateSerialNumber, serialNumberMaster, serialNumberMasterPos, serialNumberSlave, serialNumberSlavePos);

        }

        /// <summary>
        /// textInfo is the last string.
        /// </summary>
        public Result_trRemoveMergeParts trRemoveMergeParts(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberSlave, string serialNumberSlavePos, string textInfo) {
            return (Result_trRemoveMergeParts)service.callMethod("trRemoveMergeParts", sessionContext, stationNumber, processLayer, serialNumberSlave, serialNumberSlavePos, textInfo);

        }

        /// <summary>
        /// serialNumberRef precedes serialNumberRefPos.
        /// </summary>
        public Result_trGetSerialNumberBySerialNumberRef trGetSerialNumberBySerialNumberRef(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos) {
            return (Result_trGetSerialNumberBySerialNumberRef)service.callMethod("trGetSerialNumberBySerialNumberRef", sessionContext, stationNumber, serialNumberRef, serialNumberRefPos);

        }

        /// <summary>
        /// serialNumberArray is a SwitchSerialNumberData array, sent as one argument.
        /// </summary>
        public Result_trSwitchSerialNumber trSwitchSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, SwitchSerialNumberData[] serialNumberArray) {
            return (Result_trSwitchSerialNumber)service.callMethod("trSwitchSerialNumber", sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, serialNumberArray);

        }

        /// <summary>
        /// bookDate (a long) comes before cycleTime (a float). trUploadFailureAndResultData takes
        /// the same two in the opposite order, so copying an argument list between them needs care.
        /// </summary>
        public Result_trUploadState trUploadState(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberRef, string serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, string[] serialNumberUploadKeys, string[] serialNumberUploadValues) {
            return (Result_trUploadState)service.callMethod("trUploadState", sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, bookDate, cycleTime, serialNumberUploadKeys, serialNumberUploadValues);

        }

        /// <summary>
        /// numberOfRecords is an int placed last.
        /// </summary>
        public Result_trGetNextSerialNumber trGetNextSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string partNumber, int numberOfRecords) {
            return (Result_trGetNextSerialNumber)service.callMethod("trGetNextSerialNumber", sessionContext, stationNumber, workOrderNumber, partNumber, numberOfRecords);

        }

        /// <summary>
        /// cycleTime precedes bookDate in this call. Three key/value array pairs follow, for
        /// measures, failures and failure slips.
        /// </summary>
        public Result_trUploadFailureAndResultData trUploadFailureAndResultData(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberRef, string serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, float cycleTime, long bookDate, string[] measureKeys, string[] measureValues, string[] failureKeys, string[] failureValues, string[] failureSlipKeys, string[] failureSlipValues) {
            return (Result_trUploadFailureAndResultData)service.callMethod("trUploadFailureAndResultData", sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, cycleTime, bookDate, measureKeys, measureValues, failureKeys, failureValues, failureSlipKeys, failureSlipValues);

        }

        /// <summary>
        /// desolvingSerialNumber and desolvingLevel are ints, followed by four result-key arrays.
        /// </summary>
        public Result_trGetSerialNumberHistoryData trGetSerialNumberHistoryData(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, int processLayer, int desolvingSerialNumber, int desolvingLevel, string[] bookingResultKeys, string[] failureDataResultKeys, string[] failureSlipDataResultKeys, string[] measureDataResultKeys) {
            return (Result_trGetSerialNumberHistoryData)service.callMethod("trGetSerialNumberHistoryData", sessionContext, stationNumber, serialNumber, serialNumberPos, processLayer, desolvingSerialNumber, desolvingLevel, bookingResultKeys, failureDataResultKeys, failureSlipDataResultKeys, measureDataResultKeys);

        }

        /// <summary>
        /// passQty, failQty and scrapQty are three doubles in a row, tied to their meaning only by
        /// position.
        /// </summary>
        public Result_trUploadPmQuantity trUploadPmQuantity(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, double passQty, double failQty, double scrapQty) {
            return (Result_trUploadPmQuantity)service.callMethod("trUploadPmQuantity", sessionContext, stationNumber, processLayer, workOrderNumber, passQty, failQty, scrapQty);

        }

        /// <summary>
        /// workorderFilters comes before filterDataArray; both are KeyValue arrays.
        /// </summary>
        public Result_trGetProductQuantity trGetProductQuantity(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int functionMode, KeyValue[] workorderFilters, KeyValue[] filterDataArray, string[] productQuantityResultKeys) {
            return (Result_trGetProductQuantity)service.callMethod("trGetProductQuantity", sessionContext, stationNumber, processLayer, functionMode, workorderFilters, filterDataArray, productQuantityResultKeys);

        }

        /// <summary>
        /// recipeVersionId comes before serialNumberRef, and recipeVersionMode comes after
        /// cycleTime.
        /// </summary>
        public Result_trUploadResultDataAndRecipe trUploadResultDataAndRecipe(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, int recipeVersionId, string serialNumberRef, string serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, int recipeVersionMode, string[] resultUploadKeys, string[] resultUploadValues) {
            return (Result_trUploadResultDataAndRecipe)service.callMethod("trUploadResultDataAndRecipe", sessionContext, stationNumber, processLayer, recipeVersionId, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, bookDate, cycleTime, recipeVersionMode, resultUploadKeys, resultUploadValues);

        }

        /// <summary>
        /// bomVersion is an int and bomVersionErp a string, and serialUnitTrace is an int.
        /// </summary>
        public Result_trUploadStationResult trUploadStationResult(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber, int bomVersion, string bomIndex, string bomVersionErp, string workOrderNumber, long bookDate, int serialUnitTrace, string[] stationResultUploadKeys, string[] stationResultUploadValues) {
            return (Result_trUploadStationResult)service.callMethod("trUploadStationResult", sessionContext, stationNumber, partNumber, bomVersion, bomIndex, bomVersionErp, workOrderNumber, bookDate, serialUnitTrace, stationResultUploadKeys, stationResultUploadValues);

        }

        /// <summary>
        /// serialNumberArray is a SerialNumberData array, and serialNumberSlave is a single string.
        /// </summary>
        public Result_trAssignSerialNumberMergeAndUploadState trAssignSerialNumberMergeAndUploadState(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberRef, string serialNumberRefPos, SerialNumberData[] serialNumberArray, string serialNumberSlave, int doUploadState, int serialNumberState, int multiplePanel) {
            return (Result_trAssignSerialNumberMergeAndUploadState)service.callMethod("trAssignSerialNumberMergeAndUploadState", sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberArray, serialNumberSlave, doUploadState, serialNumberState, multiplePanel);

        }

        /// <summary>
        /// bomVersion is a string here, and activateWorkOrder is an int placed last.
        /// </summary>
        public Result_trAssignSerialNumberForProductOrWorkOrder trAssignSerialNumberForProductOrWorkOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string partNumber, string bomVersion, string serialNumberRef, string serialNumberRefPos, int processLayer, SerialNumberData[] serialNumberArray, int activateWorkOrder) {
            return (Result_trAssignSerialNumberForProductOrWorkOrder)service.callMethod("trAssignSerialNumberForProductOrWorkOrder", sessionContext, stationNumber, workOrderNumber, partNumber, bomVersion, serialNumberRef, serialNumberRefPos, processLayer, serialNumberArray, activateWorkOrder);

        }

        /// <summary>
        /// flag is an int placed last.
        /// </summary>
        public Result_trActivateWorkOrder trActivateWorkOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string serialNumber, string serialNumberPos, int processLayer, int flag) {
            return (Result_trActivateWorkOrder)service.callMethod("trActivateWorkOrder", sessionContext, stationNumber, workOrderNumber, serialNumber, serialNumberPos, processLayer, flag);

        }

        /// <summary>
        /// trTestPaa and trTestSpa take identical arguments, so only the literal differs.
        /// </summary>
        public Result_trTestPaa trTestPaa(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, int processLayer, int model) {
            return (Result_trTestPaa)service.callMethod("trTestPaa", sessionContext, stationNumber, serialNumber, processLayer, model);

        }

        /// <summary>
        /// model is an int placed last.
        /// </summary>
        public Result_trTestSpa trTestSpa(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, int processLayer, int model) {
            return (Result_trTestSpa)service.callMethod("trTestSpa", sessionContext, stationNumber, serialNumber, processLayer, model);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_trGetWorkOrderForStation trGetWorkOrderForStation(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workorderFilter, string[] workorderResultKeys) {
            return (Result_trGetWorkOrderForStation)service.callMethod("trGetWorkOrderForStation", sessionContext, stationNumber, workorderFilter, workorderResultKeys);

        }

        /// <summary>
        /// type and name are strings, and allProductEntries and onlyLastEntry are int flags.
        /// </summary>
        public Result_trGetResultDataForSerialNumber trGetResultDataForSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumber, int serialNumberPos, string type, string name, int allProductEntries, int onlyLastEntry, KeyValue[] resultDataFilters, string[] resultDataKeys) {
            return (Result_trGetResultDataForSerialNumber)service.callMethod("trGetResultDataForSerialNumber", sessionContext, stationNumber, processLayer, serialNumber, serialNumberPos, type, name, allProductEntries, onlyLastEntry, resultDataFilters, resultDataKeys);

        }

        /// <summary>
        /// Eight int parameters, with workOrderNumber among them, are told apart only by position.
        /// </summary>
        public Result_trGetSerialNumberForWorkOrderAndWorkstep trGetSerialNumberForWorkOrderAndWorkstep(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, int sequenceType, int workstepNumber, int multiplePanel, int state, int maxRows, int confirmFlag, int sortFlag, string[] serialNumberResultKeys) {
            return (Result_trGetSerialNumberForWorkOrderAndWorkstep)service.callMethod("trGetSerialNumberForWorkOrderAndWorkstep", sessionContext, stationNumber, processLayer, workOrderNumber, sequenceType, workstepNumber, multiplePanel, state, maxRows, confirmFlag, sortFlag, serialNumberResultKeys);

        }

        /// <summary>
        /// trRemoveSerialNumberFromSerialNumberPool and trAddSerialNumberToSerialNumberPool take
        /// identical arguments.
        /// </summary>
        public Result_trRemoveSerialNumberFromSerialNumberPool trRemoveSerialNumberFromSerialNumberPool(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string serialNumberPoolName) {
            return (Result_trRemoveSerialNumberFromSerialNumberPool)service.callMethod("trRemoveSerialNumberFromSerialNumberPool", sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberPoolName);

        }

        /// <summary>
        /// serialNumberPoolName is the last string.
        /// </summary>
        public Result_trAddSerialNumberToSerialNumberPool trAddSerialNumberToSerialNumberPool(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string serialNumberPoolName) {
            return (Result_trAddSerialNumberToSerialNumberPool)service.callMethod("trAddSerialNumberToSerialNumberPool", sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberPoolName);

        }

        /// <summary>
        /// serialNumberPoolType is an int placed last.
        /// </summary>
        public Result_trCreateSerialNumberPool trCreateSerialNumberPool(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string serialNumberPoolDesc, string changeOrderNumber, string infoTxt, int serialNumberPoolType) {
            return (Result_trCreateSerialNumberPool)service.callMethod("trCreateSerialNumberPool", sessionContext, stationNumber, serialNumberPoolName, serialNumberPoolDesc, changeOrderNumber, infoTxt, serialNumberPoolType);

        }

        /// <summary>
        /// Sends only the station and the pool name.
        /// </summary>
        public Result_trDeleteSerialNumberPool trDeleteSerialNumberPool(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName) {
            return (Result_trDeleteSerialNumberPool)service.callMethod("trDeleteSerialNumberPool", sessionContext, stationNumber, serialNumberPoolName);

        }

        /// <summary>
        /// workOrderInfo is an int placed before the result keys.
        /// </summary>
        public Result_trGetSerialNumberPoolInfo trGetSerialNumberPoolInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, int workOrderInfo, string[] poolInfoResultKeys) {
            return (Result_trGetSerialNumberPoolInfo)service.callMethod("trGetSerialNumberPoolInfo", sessionContext, stationNumber, serialNumberPoolName, workOrderInfo, poolInfoResultKeys);

        }

        /// <summary>
        /// startPosition and maxRowCount pass through as given, so 100 and 50 arrive as those same
        /// ints and no paging arithmetic happens here.
        /// </summary>
        public Result_trGetPoolSerialNumber trGetPoolSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string serialNumber, string serialNumberPos, int startPosition, int maxRowCount, int processingStateFlag, int snrStateFlag, string[] poolSerialNumberResultKeys) {
            return (Result_trGetPoolSerialNumber)service.callMethod("trGetPoolSerialNumber", sessionContext, stationNumber, serialNumberPoolName, serialNumber, serialNumberPos, startPosition, maxRowCount, processingStateFlag, snrStateFlag, poolSerialNumberResultKeys);

        }

        /// <summary>
        /// snrPoolState is an int placed before the result keys.
        /// </summary>
        public Result_trGetPools trGetPools(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string changeOrder, int snrPoolState, string[] serialNumberPoolResultKeys) {
            return (Result_trGetPools)service.callMethod("trGetPools", sessionContext, stationNumber, serialNumberPoolName, changeOrder, snrPoolState, serialNumberPoolResultKeys);

        }

        /// <summary>
        /// The pool name follows the serial number and position.
        /// </summary>
        public Result_trIdentifyPoolSerialNumber trIdentifyPoolSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string serialNumberPoolName) {
            return (Result_trIdentifyPoolSerialNumber)service.callMethod("trIdentifyPoolSerialNumber", sessionContext, stationNumber, serialNumber, serialNumberPos, serialNumberPoolName);

        }

        /// <summary>
        /// The pool name precedes the key and value arrays.
        /// </summary>
        public Result_trAddSerialNumberToPool trAddSerialNumberToPool(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string[] serialNumberPoolKeys, string[] serialNumberPoolValues) {
            return (Result_trAddSerialNumberToPool)service.callMethod("trAddSerialNumberToPool", sessionContext, stationNumber, serialNumberPoolName, serialNumberPoolKeys, serialNumberPoolValues);

        }

        /// <summary>
        /// serialNumberPoolData is a KeyValue array.
        /// </summary>
        public Result_trChangeSerialNumberPool trChangeSerialNumberPool(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, KeyValue[] serialNumberPoolData) {
            return (Result_trChangeSerialNumberPool)service.callMethod("trChangeSerialNumberPool", sessionContext, stationNumber, serialNumberPoolName, serialNumberPoolData);

        }

        /// <summary>
        /// Five result-key arrays follow the KeyValue testplanFilters.
        /// </summary>
        public Result_trGetTestplanData trGetTestplanData(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, int processLayer, string workorderNumber, KeyValue[] testplanFilters, string[] varParamResultKeys, string[] varFailCodeResultKeys, string[] attribParamResultKeys, string[] attribParamValueResultKeys, string[] attribFailCodeResultKeys) {
            return (Result_trGetTestplanData)service.callMethod("trGetTestplanData", sessionContext, stationNumber, serialNumber, serialNumberPos, processLayer, workorderNumber, testplanFilters, varParamResultKeys, varFailCodeResultKeys, attribParamResultKeys, attribParamValueResultKeys, attribFailCodeResultKeys);

        }

        /// <summary>
        /// functionMode, stateCheck and confirmFlag are adjacent ints.
        /// </summary>
        public Result_trGetNextProductionStep trGetNextProductionStep(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, int functionMode, int stateCheck, int confirmFlag, string[] productionStepResultKeys) {
            return (Result_trGetNextProductionStep)service.callMethod("trGetNextProductionStep", sessionContext, stationNumber, serialNumber, serialNumberPos, functionMode, stateCheck, confirmFlag, productionStepResultKeys);

        }

        /// <summary>
        /// The master number, position and workorder come first, then the same three for the slave.
        /// </summary>
        public Result_trSimulateMerge trSimulateMerge(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberMaster, string serialNumberMasterPos, string workorderNumberMaster, string serialNumberSlave, string serialNumberSlavePos, string workorderNumberSlave, string[] simulateMergeResultKeys) {
            return (Result_trSimulateMerge)service.callMethod("trSimulateMerge", sessionContext, stationNumber, serialNumberMaster, serialNumberMasterPos, workorderNumberMaster, serialNumberSlave, serialNumberSlavePos, workorderNumberSlave, simulateMergeResultKeys);

        }

        /// <summary>
        /// bomVersion is an int, and fromDate and toDate are longs. functionMode follows
        /// measurementNames.
        /// </summary>
        public Result_trGetStationResult trGetStationResult(IMSApiSessionContextStruct sessionContext, string stationNumber, string workorderNumber, string partNumber, int bomVersion, string bomIndex, string bomVersionErp, long fromDate, long toDate, string[] measurementNames, int functionMode, string[] stationResultKeys) {
            return (Result_trGetStationResult)service.callMethod("trGetStationResult", sessionContext, stationNumber, workorderNumber, partNumber, bomVersion, bomIndex, bomVersionErp, fromDate, toDate, measurementNames, functionMode, stationResultKeys);

        }

        /// <summary>
        /// userId is a string placed before the KeyValue filter.
        /// </summary>
        public Result_trCheckUserSkill trCheckUserSkill(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string userId, KeyValue[] checkUserSkillFilter) {
            return (Result_trCheckUserSkill)service.callMethod("trCheckUserSkill", sessionContext, stationNumber, processLayer, userId, checkUserSkillFilter);

        }

        /// <summary>
        /// bookDate comes before cycleTime, the same order as in trUploadState.
        /// </summary>
        public Result_trUploadActivity trUploadActivity(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string serialNumberRef, string serialNumberRefPos, int serialNumberState, int duplicateSerialNumber, long bookDate, float cycleTime, string[] activityDataKeys, string[] activityDataValues) {
            return (Result_trUploadActivity)service.callMethod("trUploadActivity", sessionContext, stationNumber, processLayer, serialNumberRef, serialNumberRefPos, serialNumberState, duplicateSerialNumber, bookDate, cycleTime, activityDataKeys, activityDataValues);

        }

        /// <summary>
        /// The reference pair precedes the KeyValue filter.
        /// </summary>
        public Result_trGetSerialNumberActivityUploadInfo trGetSerialNumberActivityUploadInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, KeyValue[] activityFilter, string[] activityDataResultKeys) {
            return (Result_trGetSerialNumberActivityUploadInfo)service.callMethod("trGetSerialNumberActivityUploadInfo", sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, activityFilter, activityDataResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_trGetTopFailures trGetTopFailures(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] trGetTopFailuresFilter, string[] topFailuresResultKeys) {
            return (Result_trGetTopFailures)service.callMethod("trGetTopFailures", sessionContext, stationNumber, trGetTopFailuresFilter, topFailuresResultKeys);

        }

        /// <summary>
        /// Failure result keys precede failure slip result keys.
        /// </summary>
        public Result_trGetCapturedRepairHistoryData trGetCapturedRepairHistoryData(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, KeyValue[] repairHistoryFilter, string[] failureDataResultKey, string[] failureSlipDataResultKey) {
            return (Result_trGetCapturedRepairHistoryData)service.callMethod("trGetCapturedRepairHistoryData", sessionContext, stationNumber, processLayer, repairHistoryFilter, failureDataResultKey, failureSlipDataResultKey);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_trGetMergeHistory trGetMergeHistory(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mergedHistoryFilters, string[] mergedHistoryResultKeys) {
            return (Result_trGetMergeHistory)service.callMethod("trGetMergeHistory", sessionContext, stationNumber, mergedHistoryFilters, mergedHistoryResultKeys);

        }

        /// <summary>
        /// uploadMasterSerialNumberKeys is a KeyValue array, and the slave arrays follow it.
        /// </summary>
        public Result_trUploadFailuresForMergedParts trUploadFailuresForMergedParts(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] uploadMasterSerialNumberKeys, string[] uploadSlaveSerialNumberKeys, string[] uploadSlaveSerialNumberValues, string[] uploadFailuresForSlaveSerialNumberKeys, string[] uploadFailuresForSlaveSerialNumberValues) {
            return (Result_trUploadFailuresForMergedParts)service.callMethod("trUploadFailuresForMergedParts", sessionContext, stationNumber, uploadMasterSerialNumberKeys, uploadSlaveSerialNumberKeys, uploadSlaveSerialNumberValues, uploadFailuresForSlaveSerialNumberKeys, uploadFailuresForSlaveSerialNumberValues);

        }

        /// <summary>
        /// The pool name precedes the key and value arrays.
        /// </summary>
        public Result_trChangePoolSerialNumber trChangePoolSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberPoolName, string[] poolSerialNumberKeys, string[] poolSerialNumberValues) {
            return (Result_trChangePoolSerialNumber)service.callMethod("trChangePoolSerialNumber", sessionContext, stationNumber, serialNumberPoolName, poolSerialNumberKeys, poolSerialNumberValues);

        }

        /// <summary>
        /// functionMode is an int placed between the position and the arrays.
        /// </summary>
        public Result_trSplitPanel trSplitPanel(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, int functionMode, string[] splitPanelKeys, string[] splitPanelValues) {
            return (Result_trSplitPanel)service.callMethod("trSplitPanel", sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, functionMode, splitPanelKeys, splitPanelValues);

        }

        /// <summary>
        /// The state, bookDate and cycleTime come first, then the work order data and result keys,
        /// then the serial upload key and value arrays.
        /// </summary>
        public Result_trAddExternalSerialNumber trAddExternalSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberRefPos, int serialNumberState, long bookDate, float cycleTime, KeyValue[] workOrderUploadData, string[] workOrderResultKeys, string[] serialNumberUploadKeys, string[] serialNumberUploadValues) {
            return (Result_trAddExternalSerialNumber)service.callMethod("trAddExternalSerialNumber", sessionContext, stationNumber, serialNumberRef, serialNumberRefPos, serialNumberState, bookDate, cycleTime, workOrderUploadData, workOrderResultKeys, serialNumberUploadKeys, serialNumberUploadValues);

        }

        /// <summary>
        /// The KeyValue header precedes the assign key and value arrays.
        /// </summary>
        public Result_trAssignSerialnumberToOrderCluster trAssignSerialnumberToOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] orderClusterSerialnumberHeader, string[] orderClusterSerialnumberAssignKeys, string[] orderClusterSerialnumberAssignValues) {
            return (Result_trAssignSerialnumberToOrderCluster)service.callMethod("trAssignSerialnumberToOrderCluster", sessionContext, stationNumber, orderClusterSerialnumberHeader, orderClusterSerialnumberAssignKeys, orderClusterSerialnumberAssignValues);

        }

        /// <summary>
        /// One KeyValue array carries the activation data.
        /// </summary>
        public Result_trActivateOrderCluster trActivateOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] orderClusterActivateData) {
            return (Result_trActivateOrderCluster)service.callMethod("trActivateOrderCluster", sessionContext, stationNumber, orderClusterActivateData);

        }

        /// <summary>
        /// Sends only the result keys after the station.
        /// </summary>
        public Result_trGetMultiStationSettings trGetMultiStationSettings(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationMultiSettingsResultKeys) {
            return (Result_trGetMultiStationSettings)service.callMethod("trGetMultiStationSettings", sessionContext, stationNumber, stationMultiSettingsResultKeys);

        }

        /// <summary>
        /// One KeyValue array carries the workstep data.
        /// </summary>
        public Result_trActivateWorkstep trActivateWorkstep(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] activateWorkstepKeys) {
            return (Result_trActivateWorkstep)service.callMethod("trActivateWorkstep", sessionContext, stationNumber, activateWorkstepKeys);

        }

        /// <summary>
        /// The key and value arrays precede the result keys.
        /// </summary>
        public Result_trSerialNumberPassing trSerialNumberPassing(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] serialNumberPassingKeys, string[] serialNumberPassingValues, string[] serialNumberPassingResultKeys) {
            return (Result_trSerialNumberPassing)service.callMethod("trSerialNumberPassing", sessionContext, stationNumber, serialNumberPassingKeys, serialNumberPassingValues, serialNumberPassingResultKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_trCheckUserSkills trCheckUserSkills(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] checkUserSkillsFilter, string[] checkUserSkillsResultKeys) {
            return (Result_trCheckUserSkills)service.callMethod("trCheckUserSkills", sessionContext, stationNumber, checkUserSkillsFilter, checkUserSkillsResultKeys);

        }

        /// <summary>
        /// This call names its KeyValue parameter mslBeginDryEventParams. The next three msl calls
        /// use mslEventParams but keep the same layout.
        /// </summary>
        public Result_mslBeginDryObject mslBeginDryObject(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslBeginDryEventParams, string[] mslObjectKeys, string[] mslObjectValues) {
            return (Result_mslBeginDryObject)service.callMethod("mslBeginDryObject", sessionContext, stationNumber, mslBeginDryEventParams, mslObjectKeys, mslObjectValues);

        }

        /// <summary>
        /// mslEndDryObject, mslStartObjectExpiration and mslStopObjectExpiration take identical
        /// arguments.
        /// </summary>
        public Result_mslEndDryObject mslEndDryObject(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslEventParams, string[] mslObjectKeys, string[] mslObjectValues) {
            return (Result_mslEndDryObject)service.callMethod("mslEndDryObject", sessionContext, stationNumber, mslEventParams, mslObjectKeys, mslObjectValues);

        }

        /// <summary>
        /// Only the literal sets this apart from mslEndDryObject.
        /// </summary>
        public Result_mslStartObjectExpiration mslStartObjectExpiration(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslEventParams, string[] mslObjectKeys, string[] mslObjectValues) {
            return (Result_mslStartObjectExpiration)service.callMethod("mslStartObjectExpiration", sessionContext, stationNumber, mslEventParams, mslObjectKeys, mslObjectValues);

        }

        /// <summary>
        /// Only the literal sets this apart from mslStartObjectExpiration.
        /// </summary>
        public Result_mslStopObjectExpiration mslStopObjectExpiration(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslEventParams, string[] mslObjectKeys, string[] mslObjectValues) {
            return (Result_mslStopObjectExpiration)service.callMethod("mslStopObjectExpiration", sessionContext, stationNumber, mslEventParams, mslObjectKeys, mslObjectValues);

        }

        /// <summary>
        /// objectType is an int placed before the filter.
        /// </summary>
        public Result_mslGetObjectInfo mslGetObjectInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, KeyValue[] mslInfoFilters, string[] mslInfoResultKeys) {
            return (Result_mslGetObjectInfo)service.callMethod("mslGetObjectInfo", sessionContext, stationNumber, objectType, mslInfoFilters, mslInfoResultKeys);

        }

        /// <summary>
        /// The worst-case result keys precede the per-item result keys.
        /// </summary>
        public Result_mslGetMinDryTimeForSerialnumber mslGetMinDryTimeForSerialnumber(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mslInfoFilters, string[] mslWorstCaseMinDryTimeResultKeys, string[] mslMinDryTimeResultKeys) {
            return (Result_mslGetMinDryTimeForSerialnumber)service.callMethod("mslGetMinDryTimeForSerialnumber", sessionContext, stationNumber, mslInfoFilters, mslWorstCaseMinDryTimeResultKeys, mslMinDryTimeResultKeys);

        }

        /// <summary>
        /// The KeyValue booking data precedes the failure key and value arrays.
        /// </summary>
        public Result_pmUploadQuantityAndFailureData pmUploadQuantityAndFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bookingFailureData, string[] failureDataUploadKeys, string[] failureDataUploadValues) {
            return (Result_pmUploadQuantityAndFailureData)service.callMethod("pmUploadQuantityAndFailureData", sessionContext, stationNumber, bookingFailureData, failureDataUploadKeys, failureDataUploadValues);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_pmGetFailureData pmGetFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] failureDataFilters, string[] failureDataResultKeys) {
            return (Result_pmGetFailureData)service.callMethod("pmGetFailureData", sessionContext, stationNumber, failureDataFilters, failureDataResultKeys);

        }

        /// <summary>
        /// dateFrom and dateTo are longs, followed by functionMode as an int, the filters and the
        /// filter data arrays.
        /// </summary>
        public Result_pmGetProductQuantity pmGetProductQuantity(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, long dateFrom, long dateTo, int functionMode, KeyValue[] productQuantityFilters, string[] filterDataKeys, string[] filterDataValues, string[] productQuantityResultKeys) {
            return (Result_pmGetProductQuantity)service.callMethod("pmGetProductQuantity", sessionContext, stationNumber, processLayer, dateFrom, dateTo, functionMode, productQuantityFilters, filterDataKeys, filterDataValues, productQuantityResultKeys);

        }

        /// <summary>
        /// pmUploadBooking and pmUpdateBooking take the same argument layout.
        /// </summary>
        public Result_pmUploadBooking pmUploadBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmUploadBookingData, string[] pmBookingFailureKeys, string[] pmBookingFailureValues) {
            return (Result_pmUploadBooking)service.callMethod("pmUploadBooking", sessionContext, stationNumber, pmUploadBookingData, pmBookingFailureKeys, pmBookingFailureValues);

        }

        /// <summary>
        /// Only the literal and the first array's name differ from pmUploadBooking.
        /// </summary>
        public Result_pmUpdateBooking pmUpdateBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmUpdateBookingData, string[] pmBookingFailureKeys, string[] pmBookingFailureValues) {
            return (Result_pmUpdateBooking)service.callMethod("pmUpdateBooking", sessionContext, stationNumber, pmUpdateBookingData, pmBookingFailureKeys, pmBookingFailureValues);

        }

        /// <summary>
        /// The result keys precede the failure keys.
        /// </summary>
        public Result_pmGetBooking pmGetBooking(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] pmBookingFilters, string[] pmBookingResultKeys, string[] pmBookingFailureKeys) {
            return (Result_pmGetBooking)service.callMethod("pmGetBooking", sessionContext, stationNumber, pmBookingFilters, pmBookingResultKeys, pmBookingFailureKeys);

        }

        /// <summary>
        /// Two KeyValue arrays precede the failure key and value arrays.
        /// </summary>
        public Result_pmUploadQuantityFailureTallyCardAndFailureData pmUploadQuantityFailureTallyCardAndFailureData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bookingFailureData, KeyValue[] failureTallyCardData, string[] failureDataUploadKeys, string[] failureDataUploadValues) {
            return (Result_pmUploadQuantityFailureTallyCardAndFailureData)service.callMethod("pmUploadQuantityFailureTallyCardAndFailureData", sessionContext, stationNumber, bookingFailureData, failureTallyCardData, failureDataUploadKeys, failureDataUploadValues);

        }

        /// <summary>
        /// The tally card keys precede the failure keys.
        /// </summary>
        public Result_pmGetFailureTallyCard pmGetFailureTallyCard(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] failureTallyCardFilters, string[] failureTallyCardKeys, string[] failureTallyCardFailureKeys) {
            return (Result_pmGetFailureTallyCard)service.callMethod("pmGetFailureTallyCard", sessionContext, stationNumber, failureTallyCardFilters, failureTallyCardKeys, failureTallyCardFailureKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_apsGetWorkorders apsGetWorkorders(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkordersFilters, string[] apsGetWorkordersResultKeys) {
            return (Result_apsGetWorkorders)service.callMethod("apsGetWorkorders", sessionContext, stationNumber, apsGetWorkordersFilters, apsGetWorkordersResultKeys);

        }

        /// <summary>
        /// Follows the same shape as apsGetWorkorders.
        /// </summary>
        public Result_apsGetWorkorderDetails apsGetWorkorderDetails(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkorderDetailsFilters, string[] apsGetWorkorderDetailResultKeys) {
            return (Result_apsGetWorkorderDetails)service.callMethod("apsGetWorkorderDetails", sessionContext, stationNumber, apsGetWorkorderDetailsFilters, apsGetWorkorderDetailResultKeys);

        }

        /// <summary>
        /// Two KeyValue filters are each followed by their own result keys.
        /// </summary>
        public Result_apsGetWorkorderDetailsOptGroup apsGetWorkorderDetailsOptGroup(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkorderDetailsOptGroupFilters, string[] apsGetWorkorderDetailsOptGroupResultKeys, KeyValue[] apsWorkorderOptimizationFilters, string[] apsWorkorderOptimizationResultDataKeys) {
            return (Result_apsGetWorkorderDetailsOptGroup)service.callMethod("apsGetWorkorderDetailsOptGroup", sessionContext, stationNumber, apsGetWorkorderDetailsOptGroupFilters, apsGetWorkorderDetailsOptGroupResultKeys, apsWorkorderOptimizationFilters, apsWorkorderOptimizationResultDataKeys);

        }

        /// <summary>
        /// Follows the filter-then-result-keys shape.
        /// </summary>
        public Result_apsGetStations apsGetStations(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetStationsFilters, string[] apsGetStationsResultKeys) {
            return (Result_apsGetStations)service.callMethod("apsGetStations", sessionContext, stationNumber, apsGetStationsFilters, apsGetStationsResultKeys);

        }

        /// <summary>
        /// Uses the same layout as apsGetStations.
        /// </summary>
        public Result_apsGetWorkers apsGetWorkers(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkersFilters, string[] apsGetWorkersResultKeys) {
            return (Result_apsGetWorkers)service.callMethod("apsGetWorkers", sessionContext, stationNumber, apsGetWorkersFilters, apsGetWorkersResultKeys);

        }

        /// <summary>
        /// Uses the same layout as apsGetWorkers.
        /// </summary>
        public Result_apsGetWorkergroups apsGetWorkergroups(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetWorkergroupsFilters, string[] apsGetWorkergroupsResultKeys) {
            return (Result_apsGetWorkergroups)service.callMethod("apsGetWorkergroups", sessionContext, stationNumber, apsGetWorkergroupsFilters, apsGetWorkergroupsResultKeys);

        }

        /// <summary>
        /// Uses the same layout as apsGetWorkergroups.
        /// </summary>
        public Result_apsGetEquipments apsGetEquipments(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] apsGetEquipmentsFilters, string[] apsGetEquipmentsResultKeys) {
            return (Result_apsGetEquipments)service.callMethod("apsGetEquipments", sessionContext, stationNumber, apsGetEquipmentsFilters, apsGetEquipmentsResultKeys);

        }

        /// <summary>
        /// The KeyValue route data precedes the segment pair and then the transport order pair.
        /// </summary>
        public Result_crpManageRoute crpManageRoute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] routeUploadKeyValues, string[] routeSegmentUploadKeys, string[] routeSegmentUploadValues, string[] routeSegmentTransportOrderUploadKeys, string[] routeSegmentTransportOrderUploadValues) {
            return (Result_crpManageRoute)service.callMethod("crpManageRoute", sessionContext, stationNumber, routeUploadKeyValues, routeSegmentUploadKeys, routeSegmentUploadValues, routeSegmentTransportOrderUploadKeys, routeSegmentTransportOrderUploadValues);

        }

        /// <summary>
        /// Three result-key arrays follow the filter, in the order route, segment, transport order.
        /// </summary>
        public Result_crpGetRoute crpGetRoute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] routeFilter, string[] routeResultKeys, string[] routeSegmentResultKeys, string[] routeSegmentTransportOrderResultKeys) {
            return (Result_crpGetRoute)service.callMethod("crpGetRoute", sessionContext, stationNumber, routeFilter, routeResultKeys, routeSegmentResultKeys, routeSegmentTransportOrderResultKeys);

        }

        /// <summary>
        /// crpCreateTransportOrder and crpChangeTransportOrder take identical arguments.
        /// </summary>
        public Result_crpCreateTransportOrder crpCreateTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderUploadKeyValues, string[] productionOrderUploadKeys, string[] productionOrderUploadValues, string[] pickingItemUploadKeys, string[] pickingItemUploadValues, string[] commissionItemUploadKeys, string[] commissionItemUploadValues) {
            return (Result_crpCreateTransportOrder)service.callMethod("crpCreateTransportOrder", sessionContext, stationNumber, transportOrderUploadKeyValues, productionOrderUploadKeys, productionOrderUploadValues, pickingItemUploadKeys, pickingItemUploadValues, commissionItemUploadKeys, commissionItemUploadValues);

        }

        /// <summary>
        /// Only the literal differs from crpCreateTransportOrder.
        /// </summary>
        public Result_crpChangeTransportOrder crpChangeTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderUploadKeyValues, string[] productionOrderUploadKeys, string[] productionOrderUploadValues, string[] pickingItemUploadKeys, string[] pickingItemUploadValues, string[] commissionItemUploadKeys, string[] commissionItemUploadValues) {
            return (Result_crpChangeTransportOrder)service.callMethod("crpChangeTransportOrder", sessionContext, stationNumber, transportOrderUploadKeyValues, productionOrderUploadKeys, productionOrderUploadValues, pickingItemUploadKeys, pickingItemUploadValues, commissionItemUploadKeys, commissionItemUploadValues);

        }

        /// <summary>
        /// Four result-key arrays follow the filter.
        /// </summary>
        public Result_crpGetTransportOrder crpGetTransportOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] transportOrderFilterKeyValues, string[] transportOrderResultKeys, string[] productionOrderResultKeys, string[] pickingItemResultKeys, string[] commissionItemResultKeys) {
            return (Result_crpGetTransportOrder)service.callMethod("crpGetTransportOrder", sessionContext, stationNumber, transportOrderFilterKeyValues, transportOrderResultKeys, productionOrderResultKeys, pickingItemResultKeys, commissionItemResultKeys);

        }

        /// <summary>
        /// The clientapi calls take no stationNumber. filterJson is a plain string and is not
        /// parsed or checked as JSON here.
        /// </summary>
        public Result_clientapiGetSite clientapiGetSite(IMSApiSessionContextStruct sessionContext, string filterJson) {
            return (Result_clientapiGetSite)service.callMethod("clientapiGetSite", sessionContext, filterJson);

        }

        /// <summary>
        /// filterJson is forwarded unchanged.
        /// </summary>
        public Result_clientapiGetSiteHistory clientapiGetSiteHistory(IMSApiSessionContextStruct sessionContext, string filterJson) {
            return (Result_clientapiGetSiteHistory)service.callMethod("clientapiGetSiteHistory", sessionContext, filterJson);

        }

        /// <summary>
        /// id is a long.
        /// </summary>
        public Result_clientapiFindSite clientapiFindSite(IMSApiSessionContextStruct sessionContext, long id) {
            return (Result_clientapiFindSite)service.callMethod("clientapiFindSite", sessionContext, id);

        }

        /// <summary>
        /// site is passed as a string.
        /// </summary>
        public Result_clientapiCreateSite clientapiCreateSite(IMSApiSessionContextStruct sessionContext, string site) {
            return (Result_clientapiCreateSite)service.callMethod("clientapiCreateSite", sessionContext, site);

        }

        /// <summary>
        /// changeComment follows site.
        /// </summary>
        public Result_clientapiUpdateSite clientapiUpdateSite(IMSApiSessionContextStruct sessionContext, string site, string changeComment) {
            return (Result_clientapiUpdateSite)service.callMethod("clientapiUpdateSite", sessionContext, site, changeComment);

        }

        /// <summary>
        /// filterJson is forwarded unchanged.
        /// </summary>
        public Result_clientapiGetCell clientapiGetCell(IMSApiSessionContextStruct sessionContext, string filterJson) {
            return (Result_clientapiGetCell)service.callMethod("clientapiGetCell", sessionContext, filterJson);

        }

        /// <summary>
        /// id is a long.
        /// </summary>
        public Result_clientapiFindCell clientapiFindCell(IMSApiSessionContextStruct sessionContext, long id) {
            return (Result_clientapiFindCell)service.callMethod("clientapiFindCell", sessionContext, id);

        }

        /// <summary>
        /// cellId is a long.
        /// </summary>
        public Result_clientapiGetMachineGroup clientapiGetMachineGroup(IMSApiSessionContextStruct sessionContext, long cellId) {
            return (Result_clientapiGetMachineGroup)service.callMethod("clientapiGetMachineGroup", sessionContext, cellId);

        }

        /// <summary>
        /// id is a long.
        /// </summary>
        public Result_clientapiFindMachineGroup clientapiFindMachineGroup(IMSApiSessionContextStruct sessionContext, long id) {
            return (Result_clientapiFindMachineGroup)service.callMethod("clientapiFindMachineGroup", sessionContext, id);

        }

        /// <summary>
        /// filterJson is forwarded unchanged.
        /// </summary>
        public Result_clientapiGetStation clientapiGetStation(IMSApiSessionContextStruct sessionContext, string filterJson) {
            return (Result_clientapiGetStation)service.callMethod("clientapiGetStation", sessionContext, filterJson);

        }

        /// <summary>
        /// id is a long.
        /// </summary>
        public Result_clientapiFindStation clientapiFindStation(IMSApiSessionContextStruct sessionContext, long id) {
            return (Result_clientapiFindStation)service.callMethod("clientapiFindStation", sessionContext, id);

        }

        /// <summary>
        /// filterJson is forwarded unchanged.
        /// </summary>
        public Result_clientapiGetBooking clientapiGetBooking(IMSApiSessionContextStruct sessionContext, string filterJson) {
            return (Result_clientapiGetBooking)service.callMethod("clientapiGetBooking", sessionContext, filterJson);

        }

        /// <summary>
        /// filterJson is forwarded unchanged.
        /// </summary>
        public Result_clientapiGetUser clientapiGetUser(IMSApiSessionContextStruct sessionContext, string filterJson) {
            return (Result_clientapiGetUser)service.callMethod("clientapiGetUser", sessionContext, filterJson);

        }
    }
}
