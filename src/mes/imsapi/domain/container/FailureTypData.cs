/*
 * Holds one failure type with its group in public fields, plus an int error code and a text for
 * that entry.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class FailureTypData
    {
        public string failureGroupCode = "";
        public string failureGroupBez = "";
        public string failureGroupInfo = "";
        public string failureTypeCode = "";
        public string failureTypeBez = "";
        public string failureTypeInfo = "";
        /// <summary>
        /// An int flag that defaults to 0, and its meaning is set by the code that fills it.
        /// </summary>
        public int failureTypePseudo = 0;
        public string failureTypeCategory = "";
        public int errorcode = 0;
        public string errortxt = "";

        public FailureTypData()
        {
        }

        /// <summary>
        /// Takes ten arguments in field order. The six leading strings and the string after
        /// failureTypePseudo must stay in position.
        /// </summary>
        public FailureTypData(string failureGroupCode, string failureGroupBez, string failureGroupInfo, string failureTypeCode, string failureTypeBez, string failureTypeInfo, int failureTypePseudo, string failureTypeCategory, int errorcode, string errortxt)
        {
            this.failureGroupCode = failureGroupCode;
            this.failureGroupBez = failureGroupBez;
            this.failureGroupInfo = failureGroupInfo;
            this.failureTypeCode = failureTypeCode;
            this.failureTypeBez = failureTypeBez;
            this.failureTypeInfo = failureTypeInfo;
            this.failureTypePseudo = failureTypePseudo;
            this.failureTypeCategory = failureTypeCategory;
            this.errorcode = errorcode;
            this.errortxt = errortxt;
        }   
    }
}
