/*
 * Exposes master-data operations as thin wrappers around the single service object in
 * this.service. Each method logs its start, presets the return code to
 * RES_ERR_IMSAPI_METHOD_FAILED and its out parameters to null or false, and returns
 * RES_ERR_IMSAPI_NOT_INITIALIZED while the initialized flag is unset. Otherwise it passes its
 * arguments unchanged to the service method of the same name and copies return_value and each
 * result field back to the caller. An exception from the service call or from reading its result
 * is logged and swallowed, so the caller gets the preset failure code instead. The client
 * therefore has to be initialized before any of these calls can reach the service.
 */
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util.logging;
using System;

namespace com.daltenor.mes.imsapi.client.dotnet
{
public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
{
  /// <summary>
  /// Fetches product data for one part, BOM and process version by passing the result keys to the
  /// service and handing back whatever values array it returns. The int flags desolvingFlag,
  /// onlyReleased and onlyValid go through as given, with no range check on this side.
  /// </summary>
  public int mdataGetProductInfo(IMSApiSessionContextStruct sessionContext, string stationNumber, string partNumber, int bomVersion, string bomIndex, int processVersion, int desolvingFlag, int onlyReleased, int onlyValid, string[] productInfoResultKeys, out string[] productInfoResultValues)
  {
    // This string names the begin and end log entries and is the prefix of the catch message, so
    // it must match the method for the log lines to pair up.
    string method = "mdataGetProductInfo";
    this.logBegin(method);
    // Preset to the generic failure code so that, if the service call throws or its result is
    // null, the catch block leaves this value and the caller receives
    // RES_ERR_IMSAPI_METHOD_FAILED.
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    // C# requires out parameters to be assigned before any return, including the early return
    // inside the try, and presetting null means every failure path hands the caller null.
    productInfoResultValues = null;
    try
    {
      // The check sits inside the try, so returning here leaves before the logEnd call below and
      // only the begin entry is logged for an uninitialized client.
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // Arguments are forwarded exactly as received; a null productInfoResultKeys, for example,
      // reaches the service as null, because nothing is validated here.
      Result_mdataGetProductInfo result = this.service.mdataGetProductInfo(sessionContext, stationNumber, partNumber, bomVersion, bomIndex, processVersion, desolvingFlag, onlyReleased, onlyValid, productInfoResultKeys);
      // Whatever code the service reports is returned verbatim, and the values array on the next
      // line is copied regardless of that code.
      returnValue = result.return_value;
      // Only the reference is assigned, so the caller and the result object share one array.
      productInfoResultValues = result.productInfoResultValues;
    }
    catch (Exception ex)
    {
      // A throw from the service call happens before any out assignment, so the out value stays
      // null and returnValue stays at the preset failure code.
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    // Reached after a normal call and after the catch, but not after the uninitialized early
    // return.
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Verifies a BOM by forwarding fourteen inputs in declared order, including the upload key and
  /// value arrays and the int flags verifyCompNameBased and createNewBom; nothing here checks that
  /// the two upload arrays have matching lengths.
  /// </summary>
  public int mdataBomVerify(IMSApiSessionContextStruct sessionContext, string stationNumber, int processLayer, string workOrderNumber, string productNumber, string bareBoardNumber, string bomIndex, string bomInfo, int bomValidFrom, string bomVersionERP, int verifyCompNameBased, int createNewBom, string[] bomUploadKeys, string[] bomUploadValues, out string[] bomResultValues)
  {
    string method = "mdataBomVerify";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    bomResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataBomVerify result = this.service.mdataBomVerify(sessionContext, stationNumber, processLayer, workOrderNumber, productNumber, bareBoardNumber, bomIndex, bomInfo, bomValidFrom, bomVersionERP, verifyCompNameBased, createNewBom, bomUploadKeys, bomUploadValues);
      returnValue = result.return_value;
      // Assigned only after the service returns, so bomResultValues stays null whenever that call
      // throws.
      bomResultValues = result.bomResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Selects BOM data with a KeyValue filter rather than positional fields; the filter and
  /// requested keys reach the service unchanged.
  /// </summary>
  public int mdataGetBomData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] bomDataFilter, string[] bomDataResultKeys, out string[] bomDataResultValues)
  {
    string method = "mdataGetBomData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    bomDataResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetBomData result = this.service.mdataGetBomData(sessionContext, stationNumber, bomDataFilter, bomDataResultKeys);
      returnValue = result.return_value;
      // Like every result array in this class, it is passed on without being checked against the
      // number of requested keys.
      bomDataResultValues = result.bomDataResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Takes no filter at all: the session, the station number and the requested keys are the only
  /// inputs that reach the service.
  /// </summary>
  public int mdataGetCalendarData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] calendarDataResultKeys, out string[] calendarDataResultValues)
  {
    string method = "mdataGetCalendarData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    calendarDataResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetCalendarData result = this.service.mdataGetCalendarData(sessionContext, stationNumber, calendarDataResultKeys);
      returnValue = result.return_value;
      calendarDataResultValues = result.calendarDataResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Same shape as mdataGetBomData: a KeyValue filter plus requested keys in, one values array out.
  /// </summary>
  public int mdataGetWorkplanData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workplanFilter, string[] workplanDataResultKeys, out string[] workplanDataResultValues)
  {
    string method = "mdataGetWorkplanData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    workplanDataResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetWorkplanData result = this.service.mdataGetWorkplanData(sessionContext, stationNumber, workplanFilter, workplanDataResultKeys);
      returnValue = result.return_value;
      workplanDataResultValues = result.workplanDataResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// functionMode is forwarded as a raw int; which values the service accepts is not decided in
  /// this wrapper.
  /// </summary>
  public int mdataGetFailureDataForStation(IMSApiSessionContextStruct sessionContext, string stationNumber, int functionMode, string[] failureDataResultKeys, out string[] failureDataResultValues)
  {
    string method = "mdataGetFailureDataForStation";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    failureDataResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetFailureDataForStation result = this.service.mdataGetFailureDataForStation(sessionContext, stationNumber, functionMode, failureDataResultKeys);
      returnValue = result.return_value;
      failureDataResultValues = result.failureDataResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Carries both stationMode and functionMode plus a filter, and fills an out array with the same
  /// name as in mdataGetFailureDataForStation, though it comes from a different service result
  /// type.
  /// </summary>
  public int mdataGetFailureDefinition(IMSApiSessionContextStruct sessionContext, string stationNumber, int stationMode, int functionMode, KeyValue[] failureDataFilter, string[] failureDataResultKeys, out string[] failureDataResultValues)
  {
    string method = "mdataGetFailureDefinition";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    failureDataResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetFailureDefinition result = this.service.mdataGetFailureDefinition(sessionContext, stationNumber, stationMode, functionMode, failureDataFilter, failureDataResultKeys);
      returnValue = result.return_value;
      failureDataResultValues = result.failureDataResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// A write call with no out parameters, so only the return code is preset. The two double cycle
  /// times and cycleTimeForMultipleBoard are forwarded without any range or sign check.
  /// </summary>
  public int mdataSetProductionCycleTime(IMSApiSessionContextStruct sessionContext, string stationNumber, string serialNumber, string serialNumberPos, string workOrderNumber, int processLayer, double setupCycleTime, double prodCycleTime, string processType, int cycleTimeForMultipleBoard)
  {
    string method = "mdataSetProductionCycleTime";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataSetProductionCycleTime result = this.service.mdataSetProductionCycleTime(sessionContext, stationNumber, serialNumber, serialNumberPos, workOrderNumber, processLayer, setupCycleTime, prodCycleTime, processType, cycleTimeForMultipleBoard);
      // The service code is the caller's only feedback here, because no result data is copied
      // back.
      returnValue = result.return_value;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Sends workorder fields as KeyValue pairs and asks for the result keys in the same call, so
  /// creation and read-back happen in one service round trip.
  /// </summary>
  public int mdataCreateWorkorder(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workorderUploadKeyValues, string[] workorderResultKeys, out string[] workorderResultValues)
  {
    string method = "mdataCreateWorkorder";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    workorderResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataCreateWorkorder result = this.service.mdataCreateWorkorder(sessionContext, stationNumber, workorderUploadKeyValues, workorderResultKeys);
      returnValue = result.return_value;
      workorderResultValues = result.workorderResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Another write with no result arrays; success or failure is visible to the caller only through
  /// the returned code.
  /// </summary>
  public int mdataChangeWorkorderData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workorderChangeData)
  {
    string method = "mdataChangeWorkorderData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataChangeWorkorderData result = this.service.mdataChangeWorkorderData(sessionContext, stationNumber, workorderChangeData);
      returnValue = result.return_value;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Returns two result sets from one service call. The wrapper's signature interleaves each keys
  /// array with its out array, but the service call groups the keys arrays together.
  /// </summary>
  public int mdataGetProductsForLineOrStation(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] productForLineOrStationFilter, string[] bomResultKeys, out string[] bomResultValues, string[] workplanResultKeys, out string[] workplanResultValues)
  {
    string method = "mdataGetProductsForLineOrStation";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    // Both outs are preset, because the early return inside the try has to leave every out
    // parameter assigned.
    bomResultValues = null;
    workplanResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // The bomResultKeys and workplanResultKeys arrays are passed in that order, which must match
      // the service signature, since both are string arrays and swapping them would still compile.
      Result_mdataGetProductsForLineOrStation result = this.service.mdataGetProductsForLineOrStation(sessionContext, stationNumber, productForLineOrStationFilter, bomResultKeys, workplanResultKeys);
      returnValue = result.return_value;
      bomResultValues = result.bomResultValues;
      // Both arrays come from the same result object, so they reflect a single query.
      workplanResultValues = result.workplanResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Reads machine asset data with a filter and requested keys; the out array is copied from the
  /// result field of the same name.
  /// </summary>
  public int mdataGetMachineAssetStructure(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] machineAssetStructureFilter, string[] machineAssetStructureResultKeys, out string[] machineAssetStructureValues)
  {
    string method = "mdataGetMachineAssetStructure";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    machineAssetStructureValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetMachineAssetStructure result = this.service.mdataGetMachineAssetStructure(sessionContext, stationNumber, machineAssetStructureFilter, machineAssetStructureResultKeys);
      returnValue = result.return_value;
      machineAssetStructureValues = result.machineAssetStructureValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// The widest query here: four key arrays in and four value arrays out, with all four outs preset
  /// before the try.
  /// </summary>
  public int mdataGetWorkplanActivities(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workplanFilter, string[] workplanDataResultKeys, out string[] workplanDataResultValues, string[] activitiesDataResultKeys, out string[] activitiesDataResultValues, string[] activityParamResultKeys, out string[] activityParamResultValues, string[] deviceDataResultKeys, out string[] deviceDataResultValues)
  {
    string method = "mdataGetWorkplanActivities";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    workplanDataResultValues = null;
    activitiesDataResultValues = null;
    activityParamResultValues = null;
    deviceDataResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // The four keys arrays go to the service in the order workplan, activities, activity
      // parameters, device; since all are string arrays, swapping two would compile but request
      // the wrong data.
      Result_mdataGetWorkplanActivities result = this.service.mdataGetWorkplanActivities(sessionContext, stationNumber, workplanFilter, workplanDataResultKeys, activitiesDataResultKeys, activityParamResultKeys, deviceDataResultKeys);
      returnValue = result.return_value;
      workplanDataResultValues = result.workplanDataResultValues;
      activitiesDataResultValues = result.activitiesDataResultValues;
      activityParamResultValues = result.activityParamResultValues;
      // The outs are assigned from the single result in the same order as the keys, so all four
      // sets come from one service call.
      deviceDataResultValues = result.deviceDataResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Besides the values, this query returns hasMore from the service result, the first of several
  /// paged-style queries in this class.
  /// </summary>
  public int mdataGetContactData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] contactFilter, string[] contactResultKeys, out string[] contactResultValues, out bool hasMore)
  {
    string method = "mdataGetContactData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    contactResultValues = null;
    // Preset to false so that a failed, throwing or uninitialized call reports false rather than
    // leaving the out unassigned.
    hasMore = false;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetContactData result = this.service.mdataGetContactData(sessionContext, stationNumber, contactFilter, contactResultKeys);
      returnValue = result.return_value;
      contactResultValues = result.contactResultValues;
      // Copied only when the service returned normally; this wrapper never issues a follow-up
      // request itself.
      hasMore = result.hasMore;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Returns three result sets, config codes, parameters and licenses, each requested with its own
  /// keys array and filled from one service result.
  /// </summary>
  public int mdataGetStationConfiguration(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] stationConfigFilter, string[] stationConfigCodeResultKeys, out string[] stationConfigCodeResultValues, string[] stationParamResultKeys, out string[] stationParamResultValues, string[] stationLicenseResultKeys, out string[] stationLicenseResultValues)
  {
    string method = "mdataGetStationConfiguration";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    stationConfigCodeResultValues = null;
    stationParamResultValues = null;
    stationLicenseResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // The three keys arrays are passed in signature order; all are string arrays, so the
      // compiler would not catch a swap.
      Result_mdataGetStationConfiguration result = this.service.mdataGetStationConfiguration(sessionContext, stationNumber, stationConfigFilter, stationConfigCodeResultKeys, stationParamResultKeys, stationLicenseResultKeys);
      returnValue = result.return_value;
      stationConfigCodeResultValues = result.stationConfigCodeResultValues;
      stationParamResultValues = result.stationParamResultValues;
      stationLicenseResultValues = result.stationLicenseResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Follows the hasMore pattern of mdataGetContactData: filter and keys in, values and hasMore
  /// out, with hasMore false on every failure path.
  /// </summary>
  public int mdataGetWorkorders(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetWorkordersFilters, string[] mdataGetWorkordersResultKeys, out string[] mdataGetWorkordersResultValues, out bool hasMore)
  {
    string method = "mdataGetWorkorders";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    mdataGetWorkordersResultValues = null;
    hasMore = false;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetWorkorders result = this.service.mdataGetWorkorders(sessionContext, stationNumber, mdataGetWorkordersFilters, mdataGetWorkordersResultKeys);
      returnValue = result.return_value;
      mdataGetWorkordersResultValues = result.mdataGetWorkordersResultValues;
      hasMore = result.hasMore;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Same paged shape as mdataGetWorkorders; the service's hasMore is passed through untouched.
  /// </summary>
  public int mdataGetCostCenter(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetCostCenterFilter, string[] mdataGetCostCenterKeys, out string[] mdataGetCostCenterValues, out bool hasMore)
  {
    string method = "mdataGetCostCenter";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    mdataGetCostCenterValues = null;
    hasMore = false;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetCostCenter result = this.service.mdataGetCostCenter(sessionContext, stationNumber, mdataGetCostCenterFilter, mdataGetCostCenterKeys);
      returnValue = result.return_value;
      mdataGetCostCenterValues = result.mdataGetCostCenterValues;
      hasMore = result.hasMore;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Same paged shape as mdataGetCostCenter, with its own result type.
  /// </summary>
  public int mdataGetWageType(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetWageTypeFilter, string[] mdataGetWageTypeKeys, out string[] mdataGetWageTypeValues, out bool hasMore)
  {
    string method = "mdataGetWageType";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    mdataGetWageTypeValues = null;
    hasMore = false;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetWageType result = this.service.mdataGetWageType(sessionContext, stationNumber, mdataGetWageTypeFilter, mdataGetWageTypeKeys);
      returnValue = result.return_value;
      mdataGetWageTypeValues = result.mdataGetWageTypeValues;
      hasMore = result.hasMore;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Same paged shape; hasMore is reset to false before the initialized check so that the early
  /// return leaves it defined.
  /// </summary>
  public int mdataGetUserData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetUserDataFilter, string[] mdataGetUserDataKeys, out string[] mdataGetUserDataValues, out bool hasMore)
  {
    string method = "mdataGetUserData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    mdataGetUserDataValues = null;
    hasMore = false;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetUserData result = this.service.mdataGetUserData(sessionContext, stationNumber, mdataGetUserDataFilter, mdataGetUserDataKeys);
      returnValue = result.return_value;
      mdataGetUserDataValues = result.mdataGetUserDataValues;
      hasMore = result.hasMore;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Takes the workorder number as its own argument and the change data as parallel upload key and
  /// value arrays, which go to the service unchanged and unchecked for length.
  /// </summary>
  public int mdataChangeWorkorderBomData(IMSApiSessionContextStruct sessionContext, string stationNumber, string workorderNumber, string[] changeWorkorderBomUploadKeys, string[] changeWorkorderBomUploadValues, out string[] changeWorkorderBomResultValues)
  {
    string method = "mdataChangeWorkorderBomData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    changeWorkorderBomResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataChangeWorkorderBomData result = this.service.mdataChangeWorkorderBomData(sessionContext, stationNumber, workorderNumber, changeWorkorderBomUploadKeys, changeWorkorderBomUploadValues);
      returnValue = result.return_value;
      changeWorkorderBomResultValues = result.changeWorkorderBomResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Returns head and item value sets plus hasMore. Unlike the other multi-set queries, both keys
  /// arrays come before the out arrays in the signature.
  /// </summary>
  public int mdataGetOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] orderClusterFilter, string[] orderClusterHeadResultKeys, string[] orderClusterItemResultKeys, out string[] orderClusterHeadResultValues, out string[] orderClusterItemResultValues, out bool hasMore)
  {
    string method = "mdataGetOrderCluster";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    orderClusterHeadResultValues = null;
    orderClusterItemResultValues = null;
    hasMore = false;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // The head keys are passed before the item keys, matching the order in which the result
      // fields are copied below.
      Result_mdataGetOrderCluster result = this.service.mdataGetOrderCluster(sessionContext, stationNumber, orderClusterFilter, orderClusterHeadResultKeys, orderClusterItemResultKeys);
      returnValue = result.return_value;
      orderClusterHeadResultValues = result.orderClusterHeadResultValues;
      orderClusterItemResultValues = result.orderClusterItemResultValues;
      hasMore = result.hasMore;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Deletes whatever the filter selects; the filter array, null or empty included, is forwarded
  /// unchanged, so this wrapper puts no limit on what gets deleted.
  /// </summary>
  public int mdataDeleteOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] orderClusterDeleteFilter)
  {
    string method = "mdataDeleteOrderCluster";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataDeleteOrderCluster result = this.service.mdataDeleteOrderCluster(sessionContext, stationNumber, orderClusterDeleteFilter);
      // Only the code is copied back, so the caller cannot see from this method which clusters
      // were affected.
      returnValue = result.return_value;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Creates a cluster from KeyValue header data and parallel item upload arrays, returning result
  /// values for both the cluster and its items.
  /// </summary>
  public int mdataCreateOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] createOrderClusterValues, string[] createOrderClusterItemUploadKeys, string[] createOrderClusterItemUploadValues, out string[] createOrderClusterResultValues, out string[] createOrderClusterItemResultValues)
  {
    string method = "mdataCreateOrderCluster";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    createOrderClusterResultValues = null;
    createOrderClusterItemResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataCreateOrderCluster result = this.service.mdataCreateOrderCluster(sessionContext, stationNumber, createOrderClusterValues, createOrderClusterItemUploadKeys, createOrderClusterItemUploadValues);
      returnValue = result.return_value;
      createOrderClusterResultValues = result.createOrderClusterResultValues;
      // Both outs come from one result, so a throw in the service call leaves both null.
      createOrderClusterItemResultValues = result.createOrderClusterItemResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Updates one cluster named by clusterName, carrying header changes plus separate create, update
  /// and delete item arrays, each as a parallel key and value pair.
  /// </summary>
  public int mdataUpdateOrderCluster(IMSApiSessionContextStruct sessionContext, string stationNumber, string clusterName, KeyValue[] updateOrderClusterValues, string[] createOrderClusterItemUploadKeys, string[] createOrderClusterItemUploadValues, string[] updateOrderClusterItemUploadKeys, string[] updateOrderClusterItemUploadValues, string[] deleteOrderClusterItemUploadKeys, string[] deleteOrderClusterItemUploadValues, out string[] createOrderClusterItemResultValues, out string[] updateOrderClusterItemResultValues, out string[] deleteOrderClusterItemResultValues)
  {
    string method = "mdataUpdateOrderCluster";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    createOrderClusterItemResultValues = null;
    updateOrderClusterItemResultValues = null;
    deleteOrderClusterItemResultValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // The service receives the arguments in the wrapper's input order; all six item arrays are
      // string arrays, so their positions have to be kept by hand.
      Result_mdataUpdateOrderCluster result = this.service.mdataUpdateOrderCluster(sessionContext, stationNumber, clusterName, updateOrderClusterValues, createOrderClusterItemUploadKeys, createOrderClusterItemUploadValues, updateOrderClusterItemUploadKeys, updateOrderClusterItemUploadValues, deleteOrderClusterItemUploadKeys, deleteOrderClusterItemUploadValues);
      returnValue = result.return_value;
      createOrderClusterItemResultValues = result.createOrderClusterItemResultValues;
      updateOrderClusterItemResultValues = result.updateOrderClusterItemResultValues;
      // The three result arrays are copied from one result object, so a single call reports
      // create, update and delete outcomes together.
      deleteOrderClusterItemResultValues = result.deleteOrderClusterItemResultValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Reads user group data with a filter, but unlike mdataGetUserData it has no hasMore out
  /// parameter.
  /// </summary>
  public int mdataGetUserGroupData(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetUserGroupDataFilter, string[] mdataGetUserGroupDataKeys, out string[] mdataGetUserGroupDataValues)
  {
    string method = "mdataGetUserGroupData";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    mdataGetUserGroupDataValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      Result_mdataGetUserGroupData result = this.service.mdataGetUserGroupData(sessionContext, stationNumber, mdataGetUserGroupDataFilter, mdataGetUserGroupDataKeys);
      returnValue = result.return_value;
      // The values array is passed on as the service returned it; on any failure it stays null.
      mdataGetUserGroupDataValues = result.mdataGetUserGroupDataValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }

  /// <summary>
  /// Returns failure data and image data for a part as two sets, each requested with its own keys
  /// array.
  /// </summary>
  public int mdataGetFailureDataForPart(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdataGetFailureDataForPartFilter, string[] failureDataKeys, out string[] failureDataValues, string[] imageDataKeys, out string[] imageDataValues)
  {
    string method = "mdataGetFailureDataForPart";
    this.logBegin(method);
    int returnValue = RES_ERR_IMSAPI_METHOD_FAILED;
    failureDataValues = null;
    imageDataValues = null;
    try
    {
      if (!this.initialized)
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      // failureDataKeys is passed before imageDataKeys; both are string arrays, so the order must
      // match the service signature.
      Result_mdataGetFailureDataForPart result = this.service.mdataGetFailureDataForPart(sessionContext, stationNumber, mdataGetFailureDataForPartFilter, failureDataKeys, imageDataKeys);
      returnValue = result.return_value;
      failureDataValues = result.failureDataValues;
      // Both outs are filled from the same result object after the service call returns normally.
      imageDataValues = result.imageDataValues;
    }
    catch (Exception ex)
    {
      LogHandler.log(LogLevel.ERROR, method + " failed", ex);
    }
    this.logEnd(method);
    return returnValue;
  }
}
}
