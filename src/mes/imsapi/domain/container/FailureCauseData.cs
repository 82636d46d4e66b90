/*
 * Holds one failure cause with its group in public fields, and also carries an int error code and
 * a text for that entry.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class FailureCauseData
    {
        public string failureGroupCode = "";
        public string failureGroupBez = "";
        public string failureGroupInfo = "";
        public string failureCauseCode = "";
        public string failureCauseBez = "";
        public string failureCauseInfo = "";
        /// <summary>
        /// Starts at 0 and is only changed by the constructor or by direct assignment.
        /// </summary>
        public int errorcode = 0;
        public string errortxt = "";

        public FailureCauseData()
        {
        }

        /// <summary>
        /// Takes eight arguments in field order. The six leading strings are interchangeable to the
        /// compiler, so their order must match.
        /// </summary>
        public FailureCauseData(string failureGroupCode, string failureGroupBez, string failureGroupInfo, string failureCauseCode, string failureCauseBez, string failureCauseInfo, int errorcode, string errortxt)
        {
            this.failureGroupCode = failureGroupCode;
            this.failureGroupBez = failureGroupBez;
            this.failureGroupInfo = failureGroupInfo;
            this.failureCauseCode = failureCauseCode;
            this.failureCauseBez = failureCauseBez;
            this.failureCauseInfo = failureCauseInfo;
            this.errorcode = errorcode;
            this.errortxt = errortxt;
        }   
    }
}
