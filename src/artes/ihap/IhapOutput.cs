using System;
using System.Reflection;


namespace com.daltenor.artes.ihap
{
    internal interface IhapOutput : IhapStream
    {
        /// <summary>
        /// Writes a call for the given method and its arguments.
        /// </summary>
        void call(MethodInfo method, Object[] args);

        /// <summary>
        /// serialize a success reply
        /// </summary>
        /// <param name="value"></param>
        void writeSuccessReply(Object value);

        /// <summary>
        /// serialize a fault reply
        /// </summary>
        /// <param name="faultCode"></param>
        /// <param name="fault"></param>
        void writeFaultReply(FaultCode faultCode, Exception fault);
    }
}
