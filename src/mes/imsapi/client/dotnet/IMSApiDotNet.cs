/*
 * Creates a single shared instance that forwards each advice, attribute and batch request to a
 * service object and turns its answer into an integer status code plus out or ref values. Each
 * wrapper method runs the same sequence: log the start, preset the result to
 * RES_ERR_IMSAPI_METHOD_FAILED and clear its outputs, return RES_ERR_IMSAPI_NOT_INITIALIZED while
 * the initialized flag is false, and otherwise call the service method of the same name and copy
 * return_value and any output fields from the returned Result_ object. An exception raised inside
 * that try block is logged at ERROR level and swallowed, so callers see only the status code. All
 * wrappers share the same service object and initialized flag, so that flag must be true before
 * any wrapper can reach the service.
 */
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util;
using com.daltenor.util.logging;
using System;


namespace com.daltenor.mes.imsapi.client.dotnet
{
  public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
  {
    /// <summary>
    /// Fixed text that imsapiGetLibraryVersion hands back unchanged. It never goes through the
    /// service, so this answer does not depend on initialization or on a working connection.
    /// </summary>
    private const string version = "IMSApiDotNet version 9.00.01alpha-2 build date: 24.05.2018 11:44";

    /// <summary>
    /// Holds the one object that loadLibrary creates. It stays null until the first loadLibrary
    /// call, and nothing in this class sets it back to null.
    /// </summary>
    private static IMSApiDotNet instance;

    /// <summary>
    /// The constructor is private, so instances can only be obtained through loadLibrary. Creating
    /// the instance stores this class's full name under the daltenor.mainclass system property.
    /// </summary>
    private IMSApiDotNet() {
      SystemProperties.setProperty("daltenor.mainclass", "com.daltenor.mes.imsapi.client.dotnet.IMSApiDotNet");
    }
    /// <summary>
    /// Constructs the instance on the first call and returns that same object on every later call.
    /// Nothing here sets the initialized flag, so wrapper calls on the returned object answer
    /// RES_ERR_IMSAPI_NOT_INITIALIZED until that flag is true.
    /// </summary>
    public static IMSApiDotNet loadLibrary()
    {
      if (instance == null)
      {
        instance = new IMSApiDotNet();
      }
      return instance;
    }
    /// <summary>
    /// Answers from the version constant and always returns RES_OK. It runs no initialized check,
    /// no logging and no service call, so it gives the same result before and after setup.
    /// </summary>
    public override int imsapiGetLibraryVersion(out string versionString)
    {
      versionString = version;
      return RES_OK;
    }
    /// <summary>
    /// Fetches advice records for a station through the service and returns them in adviceArray.
    /// The two station flags, the part-group flag and adviceFilters are forwarded untouched.
    /// Filtering and matching happen in the service, not here.
    /// </summary>
    public int adviceGetAdvice(IMSApiSessionContextStruct sessionContext, string stationNumber, bool ignoreStationNumber, bool checkStationGroup, bool checkPartGroup, KeyValue[] adviceFilters, out Advice[] adviceArray)
    {
      const string method = "adviceGetAdvice";
      logBegin(method);
      // Preset to the failure code, so an exception from the service call leaves the caller with
      // RES_ERR_IMSAPI_METHOD_FAILED. So does a null result object, because reading return_value
      // from it throws a NullReferenceException that the catch handles.
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      // C# requires an out parameter to be assigned before any return, including the early
      // not-initialized one. Null is therefore what the caller receives on every failure path.
      adviceArray = null;
      try 
      {
        // While the flag is false, the method returns RES_ERR_IMSAPI_NOT_INITIALIZED without
        // contacting the service. For example, a call made before setup yields that code and
        // adviceArray stays null.
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_adviceGetAdvice resultObject;
        resultObject = service.adviceGetAdvice(sessionContext, stationNumber, ignoreStationNumber, checkStationGroup, checkPartGroup, adviceFilters);
        // The service's own status is passed through unchanged. An error reported by the service
        // therefore reaches the caller as an ordinary return code, not as an exception.
        result = resultObject.return_value;
        // This copy runs even when return_value signals an error, so the caller gets whatever
        // array the service supplied with that error.
        adviceArray = resultObject.adviceArray;
      }
      catch (Exception e)
      {
        // The exception is logged with the method name and then dropped. result keeps its preset
        // failure value, and outputs not yet copied keep their preset values.
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      // Placed after the catch, so it runs both when the service call succeeds and when it throws.
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Forwards the confirmation data, the user name and password, adviceId, confirmationStatus and
    /// adviceEditTextArray, to the service as given. The method has no out data, so the caller
    /// learns the outcome only from the returned code.
    /// </summary>
    public int adviceConfirmAdvice(IMSApiSessionContextStruct sessionContext, string stationNumber, string userName, string password, int adviceId, int confirmationStatus, string[] adviceEditTextArray)
    {
      const string method = "adviceConfirmAdvice";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_adviceConfirmAdvice resultObject;
        resultObject = service.adviceConfirmAdvice(sessionContext, stationNumber, userName, password, adviceId, confirmationStatus, adviceEditTextArray);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        // The log entry contains the method name and the exception object, not the arguments of
        // the call.
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Status-only wrapper: all six arguments go to the service unchanged, and only return_value
    /// comes back. Checks on uniquenessType or objectType values are left to the service.
    /// </summary>
    public int attribCreateAttribute(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string attributeCode, string attributeDesc, string uniquenessType)
    {
      const string method = "attribCreateAttribute";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribCreateAttribute resultObject;
        resultObject = service.attribCreateAttribute(sessionContext, stationNumber, objectType, attributeCode, attributeDesc, uniquenessType);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// attributeUploadKeys and attributeUploadValues are sent as two parallel arrays. This wrapper
    /// does not compare their lengths or check for null entries. attributeResultValues stays null
    /// unless the service call completes and returns a result object.
    /// </summary>
    public int attribCheckAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, long bookDate, int allowOverWrite, string[] attributeUploadKeys, string[] attributeUploadValues, out string[] attributeResultValues)
    {
      const string method = "attribCheckAttributeValues";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribCheckAttributeValues resultObject;
        resultObject = service.attribCheckAttributeValues(sessionContext, stationNumber, objectType, objectNumber, objectDetail, bookDate, allowOverWrite, attributeUploadKeys, attributeUploadValues);
        result = resultObject.return_value;
        attributeResultValues = resultObject.attributeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Takes the same arguments and has the same output shape as attribCheckAttributeValues but
    /// calls service.attribAppendAttributeValues. The two wrappers are otherwise identical, so a
    /// change to one argument list is not carried over to the other automatically.
    /// </summary>
    public int attribAppendAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, long bookDate, int allowOverWrite, string[] attributeUploadKeys, string[] attributeUploadValues, out string[] attributeResultValues)
    {
      const string method = "attribAppendAttributeValues";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribAppendAttributeValues resultObject;
        resultObject = service.attribAppendAttributeValues(sessionContext, stationNumber, objectType, objectNumber, objectDetail, bookDate, allowOverWrite, attributeUploadKeys, attributeUploadValues);
        result = resultObject.return_value;
        attributeResultValues = resultObject.attributeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Passes the object identity (objectType, objectNumber, objectDetail) together with
    /// attributeCode and attributeValueKey to the service and returns only its status. Nothing is
    /// returned through parameters.
    /// </summary>
    public int attribRemoveAttributeValue(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string attributeCode, string attributeValueKey)
    {
      const string method = "attribRemoveAttributeValue";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribRemoveAttributeValue resultObject;
        resultObject = service.attribRemoveAttributeValue(sessionContext, stationNumber, objectType, objectNumber, objectDetail, attributeCode, attributeValueKey);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// attributeCodeArray, allMergeLevel and attributeResultKeys are forwarded unchanged. The
    /// service's answer comes back as the single flat array attributeResultValues, which this
    /// wrapper passes on without reshaping or checking its length.
    /// </summary>
    public int attribGetAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string[] attributeCodeArray, int allMergeLevel, string[] attributeResultKeys, out string[] attributeResultValues)
    {
      const string method = "attribGetAttributeValues";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAttributeValues resultObject;
        resultObject = service.attribGetAttributeValues(sessionContext, stationNumber, objectType, objectNumber, objectDetail, attributeCodeArray, allMergeLevel, attributeResultKeys);
        result = resultObject.return_value;
        attributeResultValues = resultObject.attributeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// maxRows and attributeFilters are forwarded without checks, so a zero or negative maxRows
    /// reaches the service as it is. objectResultValues stays null when the flag is false or the
    /// call throws.
    /// </summary>
    public int attribGetObjectsForAttributeValues(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string attributeCode, string attributeValue, int maxRows, KeyValue[] attributeFilters, string[] objectResultKeys, out string[] objectResultValues)
    {
      const string method = "attribGetObjectsForAttributeValues";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      objectResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetObjectsForAttributeValues resultObject;
        resultObject = service.attribGetObjectsForAttributeValues(sessionContext, stationNumber, objectType, attributeCode, attributeValue, maxRows, attributeFilters, objectResultKeys);
        result = resultObject.return_value;
        objectResultValues = resultObject.objectResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Sends four result-key arrays and receives four matching value arrays. All four out
    /// parameters are set to null first, because each must be assigned before the early
    /// not-initialized return. On success, each one is copied from its own field of the result
    /// object.
    /// </summary>
    public int attribGetAttributeClass(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassFilter, string[] classResultKeys, out string[] classResultValues, string[] classTypeResultKeys, out string[] classTypeResultValues, string[] classItemResultKeys, out string[] classItemResultValues, string[] classItemConditionResultKeys, out string[] classItemConditionResultValues)
    {
      const string method = "attribGetAttributeClass";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      classResultValues = null;
      classTypeResultValues = null;
      classItemResultValues = null;
      classItemConditionResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAttributeClass resultObject;
        resultObject = service.attribGetAttributeClass(sessionContext, stationNumber, attributeClassFilter, classResultKeys, classTypeResultKeys, classItemResultKeys, classItemConditionResultKeys);
        result = resultObject.return_value;
        // These four copies run only after the service call has returned, so an exception during
        // that call leaves all four outputs null.
        classResultValues = resultObject.classResultValues;
        classTypeResultValues = resultObject.classTypeResultValues;
        classItemResultValues = resultObject.classItemResultValues;
        classItemConditionResultValues = resultObject.classItemConditionResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Sends a KeyValue filter and the requested conditionResultKeys. The answer comes back in
    /// conditionResultValues, which stays null on every failure path.
    /// </summary>
    public int attribGetAttributeCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeConditionFilter, string[] conditionResultKeys, out string[] conditionResultValues)
    {
      const string method = "attribGetAttributeCondition";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      conditionResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAttributeCondition resultObject;
        resultObject = service.attribGetAttributeCondition(sessionContext, stationNumber, attributeConditionFilter, conditionResultKeys);
        result = resultObject.return_value;
        conditionResultValues = resultObject.conditionResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// conditionKeys and conditionValues are sent as parallel arrays. Even for a create call, the
    /// service's conditionResultValues are returned to the caller, or null if the wrapper stops
    /// before copying them.
    /// </summary>
    public int attribCreateAttributeCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] conditionKeys, string[] conditionValues, out string[] conditionResultValues)
    {
      const string method = "attribCreateAttributeCondition";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      conditionResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribCreateAttributeCondition resultObject;
        resultObject = service.attribCreateAttributeCondition(sessionContext, stationNumber, conditionKeys, conditionValues);
        result = resultObject.return_value;
        conditionResultValues = resultObject.conditionResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Adds attributeCodeFilter in front of the same key and value arrays that
    /// attribCreateAttributeCondition uses. Output handling is the same as there.
    /// </summary>
    public int attribManageAttributeCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeCodeFilter, string[] conditionKeys, string[] conditionValues, out string[] conditionResultValues)
    {
      const string method = "attribManageAttributeCondition";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      conditionResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribManageAttributeCondition resultObject;
        resultObject = service.attribManageAttributeCondition(sessionContext, stationNumber, attributeCodeFilter, conditionKeys, conditionValues);
        result = resultObject.return_value;
        conditionResultValues = resultObject.conditionResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Unlike most wrappers here, the output is called attributeRemoveResult rather than
    /// ...ResultValues. The result object's field of the same name is copied into it.
    /// </summary>
    public int attribRemoveAttributeClassValue(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] attributeRemoveKeys, string[] attributeRemoveValues, out string[] attributeRemoveResult)
    {
      const string method = "attribRemoveAttributeClassValue";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeRemoveResult = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribRemoveAttributeClassValue resultObject;
        resultObject = service.attribRemoveAttributeClassValue(sessionContext, stationNumber, attributeRemoveKeys, attributeRemoveValues);
        result = resultObject.return_value;
        attributeRemoveResult = resultObject.attributeRemoveResult;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Takes the class data as one KeyValue array and returns only the service status. A null array
    /// is forwarded as it is.
    /// </summary>
    public int attribEditAttributeClassState(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassData)
    {
      const string method = "attribEditAttributeClassState";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribEditAttributeClassState resultObject;
        resultObject = service.attribEditAttributeClassState(sessionContext, stationNumber, attributeClassData);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Forwards a filter, parallel classCreateKeys and classCreateValues arrays, and
    /// classCreateResultKeys. It returns classCreateResultValues from the result object, or null if
    /// no result was copied.
    /// </summary>
    public int attribCreateAttributeClass(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassCreateFilter, string[] classCreateKeys, string[] classCreateValues, string[] classCreateResultKeys, out string[] classCreateResultValues)
    {
      const string method = "attribCreateAttributeClass";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      classCreateResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribCreateAttributeClass resultObject;
        resultObject = service.attribCreateAttributeClass(sessionContext, stationNumber, attributeClassCreateFilter, classCreateKeys, classCreateValues, classCreateResultKeys);
        result = resultObject.return_value;
        classCreateResultValues = resultObject.classCreateResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// The filter, the parallel attribute key and value arrays, and the single output follow the
    /// same pattern as attribManageAttributeCondition. Only the service method and the field read
    /// back differ.
    /// </summary>
    public int attribManageAttributeClassAttribute(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassManageAttributeFilter, string[] classAttributeKeys, string[] classAttributeValues, out string[] classAttributeResultValues)
    {
      const string method = "attribManageAttributeClassAttribute";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      classAttributeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribManageAttributeClassAttribute resultObject;
        resultObject = service.attribManageAttributeClassAttribute(sessionContext, stationNumber, attributeClassManageAttributeFilter, classAttributeKeys, classAttributeValues);
        result = resultObject.return_value;
        classAttributeResultValues = resultObject.classAttributeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// The filter parameter has the same name, attributeClassManageAttributeFilter, as in
    /// attribManageAttributeClassAttribute and is forwarded unchanged. Only the condition arrays
    /// and the output field differ.
    /// </summary>
    public int attribManageAttributeClassCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeClassManageAttributeFilter, string[] classConditionKeys, string[] classConditionValues, out string[] classConditionResultValues)
    {
      const string method = "attribManageAttributeClassCondition";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      classConditionResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribManageAttributeClassCondition resultObject;
        resultObject = service.attribManageAttributeClassCondition(sessionContext, stationNumber, attributeClassManageAttributeFilter, classConditionKeys, classConditionValues);
        result = resultObject.return_value;
        classConditionResultValues = resultObject.classConditionResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Sends parallel codeKeys and codeValues arrays and returns codeResultValues. The argument
    /// list matches attribUpdateAttributeCode, so the two differ only in which service method they
    /// call.
    /// </summary>
    public int attribCreateAttributeCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] codeKeys, string[] codeValues, out string[] codeResultValues)
    {
      const string method = "attribCreateAttributeCode";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      codeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribCreateAttributeCode resultObject;
        resultObject = service.attribCreateAttributeCode(sessionContext, stationNumber, codeKeys, codeValues);
        result = resultObject.return_value;
        codeResultValues = resultObject.codeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Same shape as attribCreateAttributeCode, but calls service.attribUpdateAttributeCode. The
    /// output is null whenever the call does not complete.
    /// </summary>
    public int attribUpdateAttributeCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] codeKeys, string[] codeValues, out string[] codeResultValues)
    {
      const string method = "attribUpdateAttributeCode";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      codeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribUpdateAttributeCode resultObject;
        resultObject = service.attribUpdateAttributeCode(sessionContext, stationNumber, codeKeys, codeValues);
        result = resultObject.return_value;
        codeResultValues = resultObject.codeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Two outputs, codeResultValues and conditionResultValues, each requested by its own key
    /// array. Both are cleared first, and both are set only after the service call returns.
    /// </summary>
    public int attribGetAttributeCode(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeCodeFilter, string[] codeResultKeys, out string[] codeResultValues, string[] conditionResultKeys, out string[] conditionResultValues)
    {
      const string method = "attribGetAttributeCode";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      codeResultValues = null;
      conditionResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAttributeCode resultObject;
        resultObject = service.attribGetAttributeCode(sessionContext, stationNumber, attributeCodeFilter, codeResultKeys, conditionResultKeys);
        result = resultObject.return_value;
        codeResultValues = resultObject.codeResultValues;
        conditionResultValues = resultObject.conditionResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Passes one KeyValue filter to the service and returns only the status code. There is no
    /// output array to clear.
    /// </summary>
    public int attribCreateAttributeCodeByCatalog(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeCodeFilter)
    {
      const string method = "attribCreateAttributeCodeByCatalog";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribCreateAttributeCodeByCatalog resultObject;
        resultObject = service.attribCreateAttributeCodeByCatalog(sessionContext, stationNumber, attributeCodeFilter);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Forwards the search filter, the parallel search key and value arrays, and the result keys.
    /// The service's attributeValueSearchResultValues are handed back as the single output.
    /// </summary>
    public int attribGetAllAttributeValue(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeValueSearchFilter, string[] attributeValueSearchKeys, string[] attributeValueSearchValues, string[] attributeValueResultKeys, out string[] attributeValueSearchResultValues)
    {
      const string method = "attribGetAllAttributeValue";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeValueSearchResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAllAttributeValue resultObject;
        resultObject = service.attribGetAllAttributeValue(sessionContext, stationNumber, attributeValueSearchFilter, attributeValueSearchKeys, attributeValueSearchValues, attributeValueResultKeys);
        result = resultObject.return_value;
        attributeValueSearchResultValues = resultObject.attributeValueSearchResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// This wrapper takes no separate objectType argument. All selection data travel in
    /// attributeFilterKeys and the parallel filter arrays, and the answer comes back in
    /// attributeResultValues.
    /// </summary>
    public int attribGetAttributeValuesForObjectType(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] attributeFilterKeys, string[] attributeFilterArrayKeys, string[] attributeFilterArrayValues, string[] attributeResultKeys, out string[] attributeResultValues)
    {
      const string method = "attribGetAttributeValuesForObjectType";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAttributeValuesForObjectType resultObject;
        resultObject = service.attribGetAttributeValuesForObjectType(sessionContext, stationNumber, attributeFilterKeys, attributeFilterArrayKeys, attributeFilterArrayValues, attributeResultKeys);
        result = resultObject.return_value;
        attributeResultValues = resultObject.attributeResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Identifies the object by objectType, objectNumber and objectDetail, narrows the request with
    /// attributeCodeArray and attributeHistoryFilter, and returns attributeHistoryResultValues.
    /// </summary>
    public int attribGetAttributeHistory(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string objectNumber, string objectDetail, string[] attributeCodeArray, KeyValue[] attributeHistoryFilter, string[] attributeHistoryResultKeys, out string[] attributeHistoryResultValues)
    {
      const string method = "attribGetAttributeHistory";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      attributeHistoryResultValues = null;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_attribGetAttributeHistory resultObject;
        resultObject = service.attribGetAttributeHistory(sessionContext, stationNumber, objectType, objectNumber, objectDetail, attributeCodeArray, attributeHistoryFilter, attributeHistoryResultKeys);
        result = resultObject.return_value;
        attributeHistoryResultValues = resultObject.attributeHistoryResultValues;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Every work-order and bill-of-materials identifier, quantity and activateWorkOrder go to the
    /// service without range checks. For example, a quantity of 0 or below is accepted or refused
    /// by the service, not here.
    /// </summary>
    public int batchAssignBatchNumberToWorkOrder(IMSApiSessionContextStruct sessionContext, string stationNumber, string workOrderNumber, string partNumber, string bomVersion, string bomIndex, string bomVersionErp, int processLayer, string batchNumber, double quantity, int activateWorkOrder)
    {
      const string method = "batchAssignBatchNumberToWorkOrder";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_batchAssignBatchNumberToWorkOrder resultObject;
        resultObject = service.batchAssignBatchNumberToWorkOrder(sessionContext, stationNumber, workOrderNumber, partNumber, bomVersion, bomIndex, bomVersionErp, processLayer, batchNumber, quantity, activateWorkOrder);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// registerDate is a long passed on unchanged. This wrapper performs no time conversion and no
    /// check on batchNumber.
    /// </summary>
    public int batchRegisterBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, string batchNumber, int processLayer, int ignoreBatchComplete, long registerDate)
    {
      const string method = "batchRegisterBatch";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_batchRegisterBatch resultObject;
        resultObject = service.batchRegisterBatch(sessionContext, stationNumber, batchNumber, processLayer, ignoreBatchComplete, registerDate);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// batchTotalQuantity, batchComplete and unregisterDate are forwarded unchanged, and only the
    /// service's status is returned.
    /// </summary>
    public int batchUnregisterBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, string batchNumber, int processLayer, double batchTotalQuantity, int batchComplete, long unregisterDate)
    {
      const string method = "batchUnregisterBatch";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_batchUnregisterBatch resultObject;
        resultObject = service.batchUnregisterBatch(sessionContext, stationNumber, batchNumber, processLayer, batchTotalQuantity, batchComplete, unregisterDate);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// serialNumberRef and serialNumberPos are passed by reference: their current values are sent
    /// to the service, and the service's values replace them after a completed call. Because ref
    /// parameters are already assigned on entry, nothing needs to be cleared before the early
    /// return.
    /// </summary>
    public int batchSplitBatchNumberToSerialNumber(IMSApiSessionContextStruct sessionContext, string stationNumber, ref string serialNumberRef, ref string serialNumberPos, string batchNumber, int processLayer, double usedBatchQuantity, int duplicateSerialNumber, int ignoreBatchComplete)
    {
      const string method = "batchSplitBatchNumberToSerialNumber";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_batchSplitBatchNumberToSerialNumber resultObject;
        resultObject = service.batchSplitBatchNumberToSerialNumber(sessionContext, stationNumber, serialNumberRef, serialNumberPos, batchNumber, processLayer, usedBatchQuantity, duplicateSerialNumber, ignoreBatchComplete);
        result = resultObject.return_value;
        // These lines overwrite the caller's variables. If the library is not initialized or the
        // service call throws, they are skipped and the caller keeps the values it passed in.
        serialNumberRef = resultObject.serialNumberRef;
        serialNumberPos = resultObject.serialNumberPos;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
    /// <summary>
    /// Takes the same arguments as batchSplitBatchNumberToSerialNumber, but the serial numbers are
    /// plain values. Nothing is copied back from the result object except the status.
    /// </summary>
    public int batchMergeBatch(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumberRef, string serialNumberPos, string batchNumber, int processLayer, double usedBatchQuantity, int duplicateSerialNumber, int ignoreBatchComplete)
    {
      const string method = "batchMergeBatch";
      logBegin(method);
      int result = RES_ERR_IMSAPI_METHOD_FAILED;
      try 
      {
        if (!initialized)
          return RES_ERR_IMSAPI_NOT_INITIALIZED;
        Result_batchMergeBatch resultObject;
        resultObject = service.batchMergeBatch(sessionContext, stationNumber, serialNumberRef, serialNumberPos, batchNumber, processLayer, usedBatchQuantity, duplicateSerialNumber, ignoreBatchComplete);
        result = resultObject.return_value;
      }
      catch (Exception e)
      {
        LogHandler.log(LogLevel.ERROR, method + " failed", e);
      }
      logEnd(method);
      return result;
    }
  }
}
