/*
 * Forwards machine-group, station, booking and user lookups to the `service` object and hands back
 * its integer status code plus a JSON string. Every method follows the same sequence: log entry,
 * preset a failure code and an empty result, check the shared `initialized` flag, call the
 * matching `service` method, copy `return_value` and `resultJson` from the returned container,
 * then log exit. No exception leaves these methods; any exception is logged and turned into the
 * preset failure code. Initialization must have set `initialized` before any call can reach
 * `service`.
 */
using System;
using com.daltenor.util.logging;
using com.daltenor.mes.imsapi.domain.container;
namespace com.daltenor.mes.imsapi.client.dotnet {
  public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet {













  /// <summary>
  /// Looks up one machine group by numeric id; the JSON text comes back through `resultJson` and
  /// the status through the return value.
  /// </summary>
  public int clientapiFindMachineGroup(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext,
                                       long id,
                                       out string resultJson) {


    string mName = "clientapiFindMachineGroup";
    logBegin(mName);

    // Preset failure code: if `service` throws, or returns null so reading `return_value` throws,
    // this value is what the caller gets.
    int retVal = RES_ERR_IMSAPI_METHOD_FAILED;
    // An `out` parameter must be assigned on every path, including the early return below; an
    // empty string marks "no result".
    resultJson = "";

    try {

      // Returns before `service` is touched, so a call made before setup gets
      // `RES_ERR_IMSAPI_NOT_INITIALIZED` and an empty `resultJson`.
      if (!initialized) {
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      }


      com.daltenor.mes.imsapi.domain.container.Result_clientapiFindMachineGroup res =  service.clientapiFindMachineGroup(
     sessionContext , id );

      // The status comes straight from the service result; this method does not interpret it.
      retVal =  res.return_value;
      resultJson = res.resultJson;

    } catch (Exception e) {
      // The exception is logged and swallowed, so `resultJson` keeps whatever it held when the
      // throw happened.
      LogHandler.log(LogLevel.ERROR, mName + " failed", e);

    }

    logEnd(mName);
    return retVal;

  } // clientapiFindMachineGroup




















  /// <summary>
  /// Passes `filterJson` to the service unchanged; this method neither parses nor checks it.
  /// </summary>
  public int clientapiGetStation(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext,
                                 string filterJson,
                                 out string resultJson) {


    string mName = "clientapiGetStation";
    logBegin(mName);

    int retVal = RES_ERR_IMSAPI_METHOD_FAILED;
    resultJson = "";

    try {

      if (!initialized) {
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      }


      com.daltenor.mes.imsapi.domain.container.Result_clientapiGetStation res =  service.clientapiGetStation(
     sessionContext , filterJson );

      retVal =  res.return_value;
      resultJson = res.resultJson;

    } catch (Exception e) {
      LogHandler.log(LogLevel.ERROR, mName + " failed", e);

    }

    logEnd(mName);
    return retVal;

  } // clientapiGetStation



















  /// <summary>
  /// Same id-based pattern as `clientapiFindMachineGroup`, but for stations.
  /// </summary>
  public int clientapiFindStation(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext,
                                  long id,
                                  out string resultJson) {


    string mName = "clientapiFindStation";
    logBegin(mName);

    int retVal = RES_ERR_IMSAPI_METHOD_FAILED;
    resultJson = "";

    try {

      if (!initialized) {
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      }


      com.daltenor.mes.imsapi.domain.container.Result_clientapiFindStation res =  service.clientapiFindStation(
     sessionContext , id );

      retVal =  res.return_value;
      resultJson = res.resultJson;

    } catch (Exception e) {
      LogHandler.log(LogLevel.ERROR, mName + " failed", e);

    }

    logEnd(mName);
    return retVal;

  } // clientapiFindStation



















  /// <summary>
  /// Filter-based booking query; `filterJson` and the result are both passed through as text.
  /// </summary>
  public int clientapiGetBooking(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext,
                                 string filterJson,
                                 out string resultJson) {


    string mName = "clientapiGetBooking";
    logBegin(mName);

    int retVal = RES_ERR_IMSAPI_METHOD_FAILED;
    resultJson = "";

    try {

      if (!initialized) {
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      }


      com.daltenor.mes.imsapi.domain.container.Result_clientapiGetBooking res =  service.clientapiGetBooking(
     sessionContext , filterJson );

      retVal =  res.return_value;
      resultJson = res.resultJson;

    } catch (Exception e) {
      LogHandler.log(LogLevel.ERROR, mName + " failed", e);

    }

    logEnd(mName);
    return retVal;

  } // clientapiGetBooking



















  /// <summary>
  /// Filter-based user query, structured like the station and booking queries.
  /// </summary>
  public int clientapiGetUser(com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct sessionContext,
                              string filterJson,
                              out string resultJson) {


    string mName = "clientapiGetUser";
    logBegin(mName);

    int retVal = RES_ERR_IMSAPI_METHOD_FAILED;
    resultJson = "";

    try {

      if (!initialized) {
        return RES_ERR_IMSAPI_NOT_INITIALIZED;
      }


      com.daltenor.mes.imsapi.domain.container.Result_clientapiGetUser res =  service.clientapiGetUser(
     sessionContext , filterJson );

      retVal =  res.return_value;
      resultJson = res.resultJson;

    } catch (Exception e) {
      LogHandler.log(LogLevel.ERROR, mName + " failed", e);

    }

    logEnd(mName);
    return retVal;

  } // clientapiGetUser



  } // IMSApiDotNet
} // namespace com.daltenor.mes.imsapi.client.dotnet
