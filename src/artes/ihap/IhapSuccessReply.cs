using System;

namespace com.daltenor.artes.ihap
{
    /// <summary>
    /// Reply with success attribute (no exception).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class IhapSuccessReply: IhapReply
    {
        /// <summary>
        /// May be null, because a success reply can carry no value; the method caller then leaves
        /// the bearer token unchanged.
        /// </summary>
        private System.Object returnValue;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="returnValue">Value to store.</param>
        internal IhapSuccessReply(System.Object returnValue)
        {
            this.returnValue = returnValue;
        }
        
        /// <summary>
        /// Getter method
        /// </summary>
        /// <returns>The return Value</returns>
        public virtual System.Object getReturnValue()
        {
            return returnValue;
        }
    }
}
