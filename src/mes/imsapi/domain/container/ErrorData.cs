/*
 * Holds one recorded error in public fields, keyed by a long bookId. All the other fields are
 * strings that default to empty.
 */
using sys = System;

namespace com.daltenor.mes.imsapi.domain.container
{
    public class ErrorData
    {
        public long bookId = 0;
        public string compName = "";
        public string partName = "";
        public string partDesc = "";
        public string errorType = "";
        public string errorTypeDesc = "";
        public string errorCause = "";
        public string errorCauseDesc = "";
        /// <summary>
        /// A string rather than a flag, so callers compare text and not a boolean.
        /// </summary>
        public string repaired = "";
        public string adapResNumber = "";
        public string infoText = "";
        public string serialError = "";

        public ErrorData()
        {
        }

        /// <summary>
        /// Takes twelve arguments in field order. Eleven of them are strings, so their positions
        /// must match the fields exactly.
        /// </summary>
        public ErrorData(long bookId, string compName, string partName, string partDesc, string errorType, string errorTypeDesc, string errorCause, string errorCauseDesc, string repaired, string adapResNumber, string infoText, string serialError)
        {
            this.bookId = bookId;
            this.compName = compName;
            this.partName = partName;
            this.partDesc = partDesc;
            this.errorType = errorType;
            this.errorTypeDesc = errorTypeDesc;
            this.errorCause = errorCause;
            this.errorCauseDesc = errorCauseDesc;
            this.repaired = repaired;
            this.adapResNumber = adapResNumber;
            this.infoText = infoText;
            this.serialError = serialError;
        }   
    }
}
