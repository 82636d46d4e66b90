/*
 * Forwards each public call to the same-named operation on the class's shared service object and
 * turns the Result_ reply into an int status plus out parameters. Each method records its name and
 * presets the status to RES_ERR_IMSAPI_METHOD_FAILED, with every out parameter set to null, false
 * or zero. It returns RES_ERR_IMSAPI_NOT_INITIALIZED while the shared initialized flag is false;
 * otherwise it passes the arguments through unchanged and in order. The reply's return_value
 * becomes the status, and output fields are copied out whatever that status is. Exceptions inside
 * the try are logged at ERROR and leave the preset failure status and defaults.
 */
using System;
using com.daltenor.mes.imsapi.domain.container;
using com.daltenor.util.logging;
namespace com.daltenor.mes.imsapi.client.dotnet
{
    public partial class IMSApiDotNet : IMSApiDotNetBase, IIMSApiDotNet
    {
        #region Methods
        /// <summary>
        /// Create detection point
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="detectionPointName">detectionPointName</param>
        /// <param name="detectionPointType">detectionPointType</param>
        /// <param name="detectionPointKeyValues">detectionPointKeyValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataCreateDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string detectionPointName, int detectionPointType, KeyValue[] detectionPointKeyValues)
        {
            // The name is used three times in this call: for logBegin, for logEnd and as the
            // prefix of the error log text. Renaming it changes all three log entries together.
            string method = "mdataCreateDetectionPoint";
            logBegin(method);
            // Presetting the failure code means that any path which does not reach the assignment
            // from the reply still returns a defined status. This includes an exception thrown by
            // the service call itself.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                // The flag is checked inside the try and before any use of service. Returning here
                // leaves the method before logEnd is called, so this path never reaches the logEnd
                // line below.
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // All five arguments go to the service exactly as given. detectionPointType is
                // passed as a raw int, and detectionPointKeyValues is not checked for null or
                // emptiness on this side.
                Result_mdataCreateDetectionPoint res = service.mdataCreateDetectionPoint(sessionContext,stationNumber,detectionPointName,detectionPointType,detectionPointKeyValues);
                
                // The service's status is handed back untouched. If the service returned a null
                // res, reading return_value would throw a NullReferenceException, which the catch
                // below absorbs, so the method would still return RES_ERR_IMSAPI_METHOD_FAILED.
                result = res.return_value;
                
                
                
            }
            catch (Exception e)
            {
                // Only exceptions raised inside the try reach this handler; one thrown by logBegin
                // above would propagate to the caller. After logging, execution falls through to
                // logEnd with result unchanged.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            // This line is reached after a success, after a failure status reported by the
            // service, and after a caught exception, but not after the not-initialized return.
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get detection point
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="detectionPointType">detectionPointType</param>
        /// <param name="detectionPointFilter">detectionPointFilter</param>
        /// <param name="detectionPointKeys">detectionPointKeys</param>
        /// <param name="detectionPointValues">detectionPointValues</param>
        /// <param name="hasMore">hasMore</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, int detectionPointType, KeyValue[] detectionPointFilter, string[] detectionPointKeys, out string[] detectionPointValues, out bool hasMore)
        {
            // This name feeds the same three log calls as in the other methods, so each method's
            // log lines can be told apart by this text.
            string method = "mdataGetDetectionPoint";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // C# requires every out parameter to be assigned before each return, including the
            // early not-initialized return and the path through the catch block. These defaults
            // are what the caller receives on those paths.
            detectionPointValues = null;
            // Starting at false means that whenever the reply is never read, the caller sees false
            // here together with a null values array.
            hasMore = false;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Only the station, type, filter and requested key names are sent.
                // detectionPointValues and hasMore are not arguments of the service call and come
                // back inside the result object instead.
                Result_mdataGetDetectionPoint res = service.mdataGetDetectionPoint(sessionContext,stationNumber,detectionPointType,detectionPointFilter,detectionPointKeys);
                
                result = res.return_value;
                
                // The array is copied out whether or not return_value signals success. Its content
                // on a non-success status is whatever the service put into the reply.
                detectionPointValues = res.detectionPointValues;
                // hasMore is read from the same reply as the values, so the two out parameters
                // always describe one service response.
                hasMore = res.hasMore;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get shift
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="shiftFilterKeys">shiftFilterKeys</param>
        /// <param name="shiftFilterValues">shiftFilterValues</param>
        /// <param name="shiftResultKeys">shiftResultKeys</param>
        /// <param name="shiftResultValues">shiftResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetShiftData(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] shiftFilterKeys, string[] shiftFilterValues, string[] shiftResultKeys, out string[] shiftResultValues)
        {
            // This wrapper follows the same preset, guard, forward and copy order as the other
            // methods in this class.
            string method = "mdataGetShiftData";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is what the caller gets when the service is not initialized or when an
            // exception is caught. In both cases the status is not a success returned by the
            // service.
            shiftResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The filter keys, filter values and result keys are handed over as three separate
                // arrays. No check is made here that the filter key and filter value arrays have
                // equal length, so any mismatch is left to the service to report.
                Result_mdataGetShiftData res = service.mdataGetShiftData(sessionContext,stationNumber,shiftFilterKeys,shiftFilterValues,shiftResultKeys);
                
                result = res.return_value;
                
                // This assignment only runs once res has been read successfully. The caller
                // therefore never receives a partly filled state in which the status comes from
                // the reply but the array is still the preset null.
                shiftResultValues = res.shiftResultValues;
                
                
            }
            catch (Exception e)
            {
                // The exception object is passed to the logger together with the message. The
                // caller, however, only ever sees RES_ERR_IMSAPI_METHOD_FAILED on this path.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get message class
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="messageClassFilter">messageClassFilter</param>
        /// <param name="messageClassKeys">messageClassKeys</param>
        /// <param name="messageClassValues">messageClassValues</param>
        /// <param name="hasMore">hasMore</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetMessageClass(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageClassFilter, string[] messageClassKeys, out string[] messageClassValues, out bool hasMore)
        {
            // This method uses the same pattern as mdataGetDetectionPoint, but without the int
            // type argument.
            string method = "mdataGetMessageClass";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // This out parameter must be assigned here, before the try, because the
            // not-initialized guard returns from inside the try block.
            messageClassValues = null;
            // False is the value the caller receives whenever the reply was not read.
            hasMore = false;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // messageClassFilter is a KeyValue array and messageClassKeys lists the requested
                // fields. Both are forwarded unchanged, including when they are null.
                Result_mdataGetMessageClass res = service.mdataGetMessageClass(sessionContext,stationNumber,messageClassFilter,messageClassKeys);
                
                // Whatever code the service reports, success or otherwise, becomes this method's
                // return value without translation.
                result = res.return_value;
                
                messageClassValues = res.messageClassValues;
                // This flag is taken from the same reply as messageClassValues, right after the
                // values are copied.
                hasMore = res.hasMore;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get message cause
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="messageCauseFilter">messageCauseFilter</param>
        /// <param name="messageCauseKeys">messageCauseKeys</param>
        /// <param name="messageCauseValues">messageCauseValues</param>
        /// <param name="hasMore">hasMore</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetMessageCause(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageCauseFilter, string[] messageCauseKeys, out string[] messageCauseValues, out bool hasMore)
        {
            // This method follows the same steps as mdataGetMessageClass and differs only in the
            // service operation it calls and the reply fields it reads.
            string method = "mdataGetMessageCause";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is preset so that the not-initialized and exception paths satisfy C#'s
            // definite-assignment rule for out parameters.
            messageCauseValues = null;
            // The preset false stays in place on every path that does not reach the copy below.
            hasMore = false;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The filter and keys are forwarded in the order the service signature expects.
                // Swapping the two arrays would still compile only if the types differed, and here
                // they do: KeyValue[] comes first, then string[].
                Result_mdataGetMessageCause res = service.mdataGetMessageCause(sessionContext,stationNumber,messageCauseFilter,messageCauseKeys);
                
                result = res.return_value;
                
                // The values are copied regardless of the status, so callers should check the
                // returned code before relying on them.
                messageCauseValues = res.messageCauseValues;
                hasMore = res.hasMore;
                
                
            }
            catch (Exception e)
            {
                // After a caught exception, messageCauseValues and hasMore keep the defaults set
                // before the try.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get message effect
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="messageEffectFilter">messageEffectFilter</param>
        /// <param name="messageEffectKeys">messageEffectKeys</param>
        /// <param name="messageEffectValues">messageEffectValues</param>
        /// <param name="hasMore">hasMore</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetMessageEffect(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageEffectFilter, string[] messageEffectKeys, out string[] messageEffectValues, out bool hasMore)
        {
            // This method uses the same filter, keys, values and hasMore shape as the message
            // class and message cause lookups.
            string method = "mdataGetMessageEffect";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default on the not-initialized and exception paths.
            messageEffectValues = null;
            // False is the default on the same paths.
            hasMore = false;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // This call carries four arguments. It has no type argument, unlike
                // mdataGetDetectionPoint.
                Result_mdataGetMessageEffect res = service.mdataGetMessageEffect(sessionContext,stationNumber,messageEffectFilter,messageEffectKeys);
                
                result = res.return_value;
                
                // The values and hasMore come from one reply object and are assigned in sequence,
                // with nothing between them that could throw.
                messageEffectValues = res.messageEffectValues;
                hasMore = res.hasMore;
                
                
            }
            catch (Exception e)
            {
                // Logging here is the only trace of the exception. The returned status cannot tell
                // an exception apart from a RES_ERR_IMSAPI_METHOD_FAILED reported by the service
                // itself, if the service ever returns that code.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Create special time
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="entityType">entityType</param>
        /// <param name="entityKey">entityKey</param>
        /// <param name="timeEventName">timeEventName</param>
        /// <param name="dateFrom">dateFrom</param>
        /// <param name="dateTo">dateTo</param>
        /// <param name="specialTimeId">specialTimeId</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataCreateSpecialTime(IMSApiSessionContextStruct sessionContext, string stationNumber, int entityType, string entityKey, string timeEventName, long dateFrom, long dateTo, out long specialTimeId)
        {
            // The name string also serves as the error log prefix, producing the text
            // "mdataCreateSpecialTime failed".
            string method = "mdataCreateSpecialTime";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // specialTimeId is 0 on the not-initialized and exception paths. On every other path
            // it holds exactly what the reply carried, so the returned status, not the id, tells
            // which case occurred.
            specialTimeId = 0;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // dateFrom and dateTo are passed as the long values the caller supplied, with no
                // conversion or range check. For example, dateFrom greater than dateTo reaches the
                // service as is, and entityType is forwarded as a raw int.
                Result_mdataCreateSpecialTime res = service.mdataCreateSpecialTime(sessionContext,stationNumber,entityType,entityKey,timeEventName,dateFrom,dateTo);
                
                result = res.return_value;
                
                // A long is copied by value, so later changes to res cannot affect the id the
                // caller receives.
                specialTimeId = res.specialTimeId;
                
                
            }
            catch (Exception e)
            {
                // If the exception came from the service call, specialTimeId stays 0 and result
                // stays RES_ERR_IMSAPI_METHOD_FAILED.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// change manufacturing order workstep state
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="workstepChangeKeys">workstepChangeKeys</param>
        /// <param name="workstepChangeValues">workstepChangeValues</param>
        /// <param name="workstepResultKeys">workstepResultKeys</param>
        /// <param name="workstepResultValues">workstepResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataChangeWorkOrderWorkStepState(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] workstepChangeKeys, string[] workstepChangeValues, string[] workstepResultKeys, out string[] workstepResultValues)
        {
            // This method changes state on the service side and also returns values, yet it uses
            // the same wrapper steps as the read-only lookups.
            string method = "mdataChangeWorkOrderWorkStepState";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is what the caller gets on the not-initialized and exception paths.
            workstepResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The change keys and change values travel as two separate string arrays, while
                // workstepResultKeys selects what comes back. All three are forwarded exactly as
                // given.
                Result_mdataChangeWorkOrderWorkStepState res = service.mdataChangeWorkOrderWorkStepState(sessionContext,stationNumber,workstepChangeKeys,workstepChangeValues,workstepResultKeys);
                
                result = res.return_value;
                
                // The result values are copied even when return_value reports a failure, so their
                // meaning in that case depends on the service.
                workstepResultValues = res.workstepResultValues;
                
                
            }
            catch (Exception e)
            {
                // On this path the caller cannot see from the return value alone whether the
                // service applied the change before the exception.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get user skill
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="userSkillFilter">userSkillFilter</param>
        /// <param name="userSkillResultKeys">userSkillResultKeys</param>
        /// <param name="userSkillResultValues">userSkillResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetUserSkill(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] userSkillFilter, string[] userSkillResultKeys, out string[] userSkillResultValues)
        {
            // This is a single-output lookup: a filter and result keys go in, and one values array
            // comes out.
            string method = "mdataGetUserSkill";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // The preset null keeps the out parameter definitely assigned before the early return
            // inside the try.
            userSkillResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // userSkillFilter and userSkillResultKeys are forwarded untouched; the wrapper
                // neither filters nor reorders anything.
                Result_mdataGetUserSkill res = service.mdataGetUserSkill(sessionContext,stationNumber,userSkillFilter,userSkillResultKeys);
                
                result = res.return_value;
                
                // This is the only field read from the reply besides return_value.
                userSkillResultValues = res.userSkillResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get workstep skill
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="workstepSkillFilter">workstepSkillFilter</param>
        /// <param name="workstepSkillResultKeys">workstepSkillResultKeys</param>
        /// <param name="workstepSkillResultValues">workstepSkillResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetWorkstepSkill(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] workstepSkillFilter, string[] workstepSkillResultKeys, out string[] workstepSkillResultValues)
        {
            // This method has the same shape as mdataGetUserSkill but is backed by a different
            // service operation.
            string method = "mdataGetWorkstepSkill";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default when the reply is never read.
            workstepSkillResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The arguments are forwarded in signature order: context, station, filter, then
                // result keys.
                Result_mdataGetWorkstepSkill res = service.mdataGetWorkstepSkill(sessionContext,stationNumber,workstepSkillFilter,workstepSkillResultKeys);
                
                result = res.return_value;
                
                // The array is copied without regard to the status code.
                workstepSkillResultValues = res.workstepSkillResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get Formula
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="formulaFilter">formulaFilter</param>
        /// <param name="formulaResultKeys">formulaResultKeys</param>
        /// <param name="formulaParamResultKeys">formulaParamResultKeys</param>
        /// <param name="formulaResultValues">formulaResultValues</param>
        /// <param name="formulaParamResultValues">formulaParamResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetFormulaCatalog(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] formulaFilter, string[] formulaResultKeys, string[] formulaParamResultKeys, out string[] formulaResultValues, out string[] formulaParamResultValues)
        {
            // This lookup returns two output arrays from one request: one for the formula fields
            // and one for the parameter fields.
            string method = "mdataGetFormulaCatalog";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Both out parameters need defaults before the try. Leaving either one unassigned
            // would be a compile error because of the early return.
            formulaResultValues = null;
            // Null here pairs with the null above, so on failure paths both arrays are null
            // together.
            formulaParamResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The two requested key lists are passed separately: formulaResultKeys for the
                // first output and formulaParamResultKeys for the second, in that order.
                Result_mdataGetFormulaCatalog res = service.mdataGetFormulaCatalog(sessionContext,stationNumber,formulaFilter,formulaResultKeys,formulaParamResultKeys);
                
                result = res.return_value;
                
                // Both arrays are assigned from the same reply in consecutive statements, so they
                // are either set together or left together at their null defaults.
                formulaResultValues = res.formulaResultValues;
                formulaParamResultValues = res.formulaParamResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Update detection point
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="detectionPointName">detectionPointName</param>
        /// <param name="detectionPointKeyValues">detectionPointKeyValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataUpdateDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string detectionPointName, KeyValue[] detectionPointKeyValues)
        {
            // This update call has no out parameters, so the returned status is its only result.
            string method = "mdataUpdateDetectionPoint";
            logBegin(method);
            // Without out parameters, the preset status is the only value the failure paths need.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                // If this guard returns, the service is not contacted and nothing is updated.
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // detectionPointName selects the record and detectionPointKeyValues carries the
                // changes. Both are forwarded unchanged.
                Result_mdataUpdateDetectionPoint res = service.mdataUpdateDetectionPoint(sessionContext,stationNumber,detectionPointName,detectionPointKeyValues);
                
                // The service's code is returned directly; no reply fields are read beyond
                // return_value.
                result = res.return_value;
                
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Delete detection point
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="detectionPointName">detectionPointName</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataDeleteDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string detectionPointName)
        {
            // This is the smallest wrapper here: three arguments in and a status out.
            string method = "mdataDeleteDetectionPoint";
            logBegin(method);
            // This is the status the caller gets if the service throws, for example on a failed
            // remote call.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Only the context, station and detection point name are sent to the service.
                Result_mdataDeleteDetectionPoint res = service.mdataDeleteDetectionPoint(sessionContext,stationNumber,detectionPointName);
                
                // A null res would fail here and fall into the catch, returning the preset failure
                // code.
                result = res.return_value;
                
                
                
            }
            catch (Exception e)
            {
                // Log text follows the pattern "mdataDeleteDetectionPoint failed" together with
                // the exception.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get time events
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="timeEventFilter">timeEventFilter</param>
        /// <param name="timeEventResultKeys">timeEventResultKeys</param>
        /// <param name="timeEventResultValues">timeEventResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetTimeEvent(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] timeEventFilter, string[] timeEventResultKeys, out string[] timeEventResultValues)
        {
            // This is a filter-and-keys lookup with a single values array as output.
            string method = "mdataGetTimeEvent";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default on the not-initialized and exception paths.
            timeEventResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // timeEventFilter and timeEventResultKeys are forwarded as given, including null.
                Result_mdataGetTimeEvent res = service.mdataGetTimeEvent(sessionContext,stationNumber,timeEventFilter,timeEventResultKeys);
                
                result = res.return_value;
                
                // The values are copied irrespective of return_value.
                timeEventResultValues = res.timeEventResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get week schedule
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="weekScheduleFilter">weekScheduleFilter</param>
        /// <param name="weekScheduleHeadKeys">weekScheduleHeadKeys</param>
        /// <param name="weekScheduleItemKeys">weekScheduleItemKeys</param>
        /// <param name="weekScheduleHeadValues">weekScheduleHeadValues</param>
        /// <param name="weekScheduleItemValues">weekScheduleItemValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetWeekSchedule(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] weekScheduleFilter, string[] weekScheduleHeadKeys, string[] weekScheduleItemKeys, out string[] weekScheduleHeadValues, out string[] weekScheduleItemValues)
        {
            // This lookup returns header values and item values separately for one request.
            string method = "mdataGetWeekSchedule";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Both arrays are preset because either early exit would otherwise leave an out
            // parameter unassigned.
            weekScheduleHeadValues = null;
            // This default is set alongside the header default, so on failure both arrays are
            // null.
            weekScheduleItemValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Head keys and item keys are separate arguments, so each output can request its
                // own fields.
                Result_mdataGetWeekSchedule res = service.mdataGetWeekSchedule(sessionContext,stationNumber,weekScheduleFilter,weekScheduleHeadKeys,weekScheduleItemKeys);
                
                result = res.return_value;
                
                // The head and item arrays come from the same reply and are assigned one after the
                // other.
                weekScheduleHeadValues = res.weekScheduleHeadValues;
                weekScheduleItemValues = res.weekScheduleItemValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get Shift model
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="shiftModelFilter">shiftModelFilter</param>
        /// <param name="shiftModelHeadKeys">shiftModelHeadKeys</param>
        /// <param name="shiftModelItemKeys">shiftModelItemKeys</param>
        /// <param name="shiftModelHeadValues">shiftModelHeadValues</param>
        /// <param name="shiftModelItemValues">shiftModelItemValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetShiftModel(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] shiftModelFilter, string[] shiftModelHeadKeys, string[] shiftModelItemKeys, out string[] shiftModelHeadValues, out string[] shiftModelItemValues)
        {
            // This method has the same head and item layout as mdataGetWeekSchedule.
            string method = "mdataGetShiftModel";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default when the reply is not read.
            shiftModelHeadValues = null;
            // The same applies to the item array.
            shiftModelItemValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // shiftModelHeadKeys and shiftModelItemKeys stay in the order the service
                // signature expects; swapping them would compile, since both are string arrays.
                Result_mdataGetShiftModel res = service.mdataGetShiftModel(sessionContext,stationNumber,shiftModelFilter,shiftModelHeadKeys,shiftModelItemKeys);
                
                result = res.return_value;
                
                // The head values are copied whatever status the reply carries.
                shiftModelHeadValues = res.shiftModelHeadValues;
                shiftModelItemValues = res.shiftModelItemValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get Assigned Shift model
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="assignedShiftModelFilter">assignedShiftModelFilter</param>
        /// <param name="assignedShiftModelKeys">assignedShiftModelKeys</param>
        /// <param name="assignedShiftModelValues">assignedShiftModelValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetAssignedShiftModel(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] assignedShiftModelFilter, string[] assignedShiftModelKeys, out string[] assignedShiftModelValues)
        {
            // This is a single-output lookup using a filter and keys.
            string method = "mdataGetAssignedShiftModel";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // The preset null makes the out parameter definitely assigned before the guard's
            // return.
            assignedShiftModelValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The wrapper forwards four arguments without inspecting them.
                Result_mdataGetAssignedShiftModel res = service.mdataGetAssignedShiftModel(sessionContext,stationNumber,assignedShiftModelFilter,assignedShiftModelKeys);
                
                result = res.return_value;
                
                // The caller receives the reply's array as is.
                assignedShiftModelValues = res.assignedShiftModelValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Get Assigned Special time
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="assignedSpecialTimeFilter">assignedSpecialTimeFilter</param>
        /// <param name="assignedSpecialTimeKeys">assignedSpecialTimeKeys</param>
        /// <param name="assignedSpecialTimeValues">assignedSpecialTimeValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdataGetAssignedSpecialTime(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] assignedSpecialTimeFilter, string[] assignedSpecialTimeKeys, out string[] assignedSpecialTimeValues)
        {
            // This method has the same single-output shape as mdataGetAssignedShiftModel.
            string method = "mdataGetAssignedSpecialTime";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default on the not-initialized and exception paths.
            assignedSpecialTimeValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The filter and keys are forwarded unchanged.
                Result_mdataGetAssignedSpecialTime res = service.mdataGetAssignedSpecialTime(sessionContext,stationNumber,assignedSpecialTimeFilter,assignedSpecialTimeKeys);
                
                result = res.return_value;
                
                // The values are copied whether or not the status reports success.
                assignedSpecialTimeValues = res.assignedSpecialTimeValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcUploadStationCondition
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="stationConditionUploadKeys">stationConditionUploadKeys</param>
        /// <param name="stationConditionUploadValues">stationConditionUploadValues</param>
        /// <param name="stationConditionResultValues">stationConditionResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcUploadStationCondition(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] stationConditionUploadKeys, string[] stationConditionUploadValues, out string[] stationConditionResultValues)
        {
            // This upload sends data in and receives a result array back through one out
            // parameter.
            string method = "mdcUploadStationCondition";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is what the caller gets if the upload never reaches the service or the call
            // throws.
            stationConditionResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Upload keys and upload values are sent as two separate arrays. Their lengths are
                // not compared here, so any mismatch is left to the service.
                Result_mdcUploadStationCondition res = service.mdcUploadStationCondition(sessionContext,stationNumber,stationConditionUploadKeys,stationConditionUploadValues);
                
                result = res.return_value;
                
                // Per-upload results come from the reply and are copied regardless of
                // return_value.
                stationConditionResultValues = res.stationConditionResultValues;
                
                
            }
            catch (Exception e)
            {
                // After an exception, the caller cannot tell from this status whether the service
                // stored any of the uploaded values.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcGetStationConditions
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="fromDate">fromDate</param>
        /// <param name="toDate">toDate</param>
        /// <param name="conditionType">conditionType</param>
        /// <param name="objectType">objectType</param>
        /// <param name="conditionResultKeys">conditionResultKeys</param>
        /// <param name="conditionResultValues">conditionResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcGetStationConditions(IMSApiSessionContextStruct sessionContext, string stationNumber, long fromDate, long toDate, string conditionType, int objectType, string[] conditionResultKeys, out string[] conditionResultValues)
        {
            // This is a time-window query for one station, with a single values array as output.
            string method = "mdcGetStationConditions";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default on the early-return and exception paths.
            conditionResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // fromDate and toDate are passed as raw long values, conditionType as a string and
                // objectType as an int. None of them is checked or converted before the call.
                Result_mdcGetStationConditions res = service.mdcGetStationConditions(sessionContext,stationNumber,fromDate,toDate,conditionType,objectType,conditionResultKeys);
                
                result = res.return_value;
                
                // The values are copied whatever the status.
                conditionResultValues = res.conditionResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcGetStationConditionsByFilter
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="objectType">objectType</param>
        /// <param name="stationArray">stationArray</param>
        /// <param name="conditionCodeArray">conditionCodeArray</param>
        /// <param name="conditionTypeArray">conditionTypeArray</param>
        /// <param name="messageTypeArray">messageTypeArray</param>
        /// <param name="detectionPointArray">detectionPointArray</param>
        /// <param name="resourceArray">resourceArray</param>
        /// <param name="conditionResultFilter">conditionResultFilter</param>
        /// <param name="conditionResultKeys">conditionResultKeys</param>
        /// <param name="conditionResultValues">conditionResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcGetStationConditionsByFilter(IMSApiSessionContextStruct sessionContext, string stationNumber, int objectType, string[] stationArray, string[] conditionCodeArray, string[] conditionTypeArray, string[] messageTypeArray, string[] detectionPointArray, string[] resourceArray, KeyValue[] conditionResultFilter, string[] conditionResultKeys, out string[] conditionResultValues)
        {
            // This query takes the widest argument list in this group: eleven values forwarded in
            // one call.
            string method = "mdcGetStationConditionsByFilter";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default when the reply is never read.
            conditionResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The six string arrays share one type, so their positions matter: a swapped pair
                // would still compile and send the wrong filter. They are passed in signature
                // order, from stationArray through resourceArray, then conditionResultFilter and
                // conditionResultKeys.
                Result_mdcGetStationConditionsByFilter res = service.mdcGetStationConditionsByFilter(sessionContext,stationNumber,objectType,stationArray,conditionCodeArray,conditionTypeArray,messageTypeArray,detectionPointArray,resourceArray,conditionResultFilter,conditionResultKeys);
                
                result = res.return_value;
                
                // The values are copied without checking return_value.
                conditionResultValues = res.conditionResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcGetMessageType
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="messageTypeFilter">messageTypeFilter</param>
        /// <param name="messageTypeResultKeys">messageTypeResultKeys</param>
        /// <param name="messageTypeResultValues">messageTypeResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcGetMessageType(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] messageTypeFilter, string[] messageTypeResultKeys, out string[] messageTypeResultValues)
        {
            // This is a single-output lookup using a filter and keys.
            string method = "mdcGetMessageType";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default on the not-initialized and exception paths.
            messageTypeResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // messageTypeFilter and messageTypeResultKeys are forwarded unchanged.
                Result_mdcGetMessageType res = service.mdcGetMessageType(sessionContext,stationNumber,messageTypeFilter,messageTypeResultKeys);
                
                result = res.return_value;
                
                // The caller receives the reply's array.
                messageTypeResultValues = res.messageTypeResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcCreateLog
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="startDate">startDate</param>
        /// <param name="endDate">endDate</param>
        /// <param name="subject">subject</param>
        /// <param name="text">text</param>
        /// <param name="forLine">forLine</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcCreateLog(IMSApiSessionContextStruct sessionContext, string stationNumber, long startDate, long endDate, string subject, string text, int forLine)
        {
            // This method creates an entry on the service and reports back only through its return
            // status.
            string method = "mdcCreateLog";
            logBegin(method);
            // With no out parameters, this preset is all that the failure paths return.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // startDate and endDate are passed as the caller's long values, and forLine is
                // passed as a raw int. Subject and text are forwarded even when they are null or
                // empty.
                Result_mdcCreateLog res = service.mdcCreateLog(sessionContext,stationNumber,startDate,endDate,subject,text,forLine);
                
                // The service's status is returned without translation.
                result = res.return_value;
                
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcGetLog
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="fromDate">fromDate</param>
        /// <param name="toDate">toDate</param>
        /// <param name="logArray">logArray</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcGetLog(IMSApiSessionContextStruct sessionContext, string stationNumber, long fromDate, long toDate, out MdcLog[] logArray)
        {
            // This method reads entries for a time window and returns them as typed MdcLog objects
            // rather than string arrays.
            string method = "mdcGetLog";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default, so on failure paths the caller gets no array at all rather than
            // an empty one.
            logArray = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Only the station and the two long bounds are sent; no keys select fields for
                // this reply.
                Result_mdcGetLog res = service.mdcGetLog(sessionContext,stationNumber,fromDate,toDate);
                
                result = res.return_value;
                
                // The MdcLog array is taken from the reply whatever the status.
                logArray = res.logArray;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcGetConditionCodes
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="conditionCodeFilter">conditionCodeFilter</param>
        /// <param name="conditionCodeResultKeys">conditionCodeResultKeys</param>
        /// <param name="conditionCodeResultValues">conditionCodeResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcGetConditionCodes(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] conditionCodeFilter, string[] conditionCodeResultKeys, out string[] conditionCodeResultValues)
        {
            // This is a filter-and-keys lookup for condition codes.
            string method = "mdcGetConditionCodes";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default when the reply is not read.
            conditionCodeResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The filter and result keys are forwarded as given.
                Result_mdcGetConditionCodes res = service.mdcGetConditionCodes(sessionContext,stationNumber,conditionCodeFilter,conditionCodeResultKeys);
                
                result = res.return_value;
                
                // The values are copied regardless of return_value.
                conditionCodeResultValues = res.conditionCodeResultValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcCreateConditionCode
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="conditionClass">conditionClass</param>
        /// <param name="conditionGroup">conditionGroup</param>
        /// <param name="conditionCode">conditionCode</param>
        /// <param name="conditionName">conditionName</param>
        /// <param name="conditionDesc">conditionDesc</param>
        /// <param name="conditionCause">conditionCause</param>
        /// <param name="conditionType">conditionType</param>
        /// <param name="colorRGB">colorRGB</param>
        /// <param name="stationNumbers">stationNumbers</param>
        /// <param name="lineNumbers">lineNumbers</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcCreateConditionCode(IMSApiSessionContextStruct sessionContext, string stationNumber, string conditionClass, string conditionGroup, string conditionCode, string conditionName, string conditionDesc, string conditionCause, string conditionType, string colorRGB, string[] stationNumbers, string[] lineNumbers)
        {
            // This creation call takes twelve arguments and returns only a status.
            string method = "mdcCreateConditionCode";
            logBegin(method);
            // The preset code is returned if the guard passes but the service call throws.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Nine consecutive string arguments are easy to misorder: a swap still compiles.
                // The order here follows the service signature from conditionClass through
                // colorRGB, then stationNumbers and lineNumbers as arrays.
                Result_mdcCreateConditionCode res = service.mdcCreateConditionCode(sessionContext,stationNumber,conditionClass,conditionGroup,conditionCode,conditionName,conditionDesc,conditionCause,conditionType,colorRGB,stationNumbers,lineNumbers);
                
                // The status is passed back directly, with no reply fields read beyond
                // return_value.
                result = res.return_value;
                
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcRegisterUserAtLine
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="userId">userId</param>
        /// <param name="password">password</param>
        /// <param name="registrationType">registrationType</param>
        /// <param name="bookDate">bookDate</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcRegisterUserAtLine(IMSApiSessionContextStruct sessionContext, string stationNumber, string userId, string password, int registrationType, long bookDate)
        {
            // This method forwards the credentials together with a registration type and a booking
            // time.
            string method = "mdcRegisterUserAtLine";
            logBegin(method);
            // The preset failure code is returned when an exception is caught.
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // userId and password are forwarded as given, registrationType as a raw int and
                // bookDate as a long.
                Result_mdcRegisterUserAtLine res = service.mdcRegisterUserAtLine(sessionContext,stationNumber,userId,password,registrationType,bookDate);
                
                // The service's status is returned unchanged.
                result = res.return_value;
                
                
                
            }
            catch (Exception e)
            {
                // The log call receives only the method name and the exception, not the arguments,
                // so the password passed in is not part of this log text.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// mdcGetRegisteredUser
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="mdcGetRegisteredUserFilter">mdcGetRegisteredUserFilter</param>
        /// <param name="mdcGetRegisteredUserKeys">mdcGetRegisteredUserKeys</param>
        /// <param name="mdcGetRegisteredUserValues">mdcGetRegisteredUserValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcGetRegisteredUser(IMSApiSessionContextStruct sessionContext, string stationNumber, KeyValue[] mdcGetRegisteredUserFilter, string[] mdcGetRegisteredUserKeys, out string[] mdcGetRegisteredUserValues)
        {
            // This is a single-output lookup whose parameter names carry the method name as a
            // prefix.
            string method = "mdcGetRegisteredUser";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is the default on the not-initialized and exception paths.
            mdcGetRegisteredUserValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // The filter and keys are forwarded unchanged.
                Result_mdcGetRegisteredUser res = service.mdcGetRegisteredUser(sessionContext,stationNumber,mdcGetRegisteredUserFilter,mdcGetRegisteredUserKeys);
                
                result = res.return_value;
                
                // The values are copied whatever status the reply carries.
                mdcGetRegisteredUserValues = res.mdcGetRegisteredUserValues;
                
                
            }
            catch (Exception e)
            {
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        /// <summary>
        /// Upload detection point
        /// </summary>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="stationNumber">stationNumber</param>
        /// <param name="detectionPointKeys">detectionPointKeys</param>
        /// <param name="detectionPointValues">detectionPointValues</param>
        /// <param name="detectionPointResultValues">detectionPointResultValues</param>
        /// <returns>A result which indicates if the method succeeds.</returns>
        public int mdcUploadDetectionPoint(IMSApiSessionContextStruct sessionContext, string stationNumber, string[] detectionPointKeys, string[] detectionPointValues, out string[] detectionPointResultValues)
        {
            // This upload mirrors mdcUploadStationCondition: two input arrays are sent, and one
            // result array comes back.
            string method = "mdcUploadDetectionPoint";
            logBegin(method);
            int result = RES_ERR_IMSAPI_METHOD_FAILED;
            // Null is what the caller gets if the reply is never read.
            detectionPointResultValues = null;
            try
            {
                if (initialized == false) return RES_ERR_IMSAPI_NOT_INITIALIZED;
                
                // Key and value arrays go to the service separately, and their lengths are not
                // compared here.
                Result_mdcUploadDetectionPoint res = service.mdcUploadDetectionPoint(sessionContext,stationNumber,detectionPointKeys,detectionPointValues);
                
                result = res.return_value;
                
                // The result values come from the reply whatever return_value says.
                detectionPointResultValues = res.detectionPointResultValues;
                
                
            }
            catch (Exception e)
            {
                // The exception is logged and the method returns RES_ERR_IMSAPI_METHOD_FAILED with
                // a null result array.
                LogHandler.log(LogLevel.ERROR, method + " failed", e);
            }
            logEnd(method);
            return result;
        }
        #endregion
    }
}
