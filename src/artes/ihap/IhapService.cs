/*
 * Gives each IHAP wire code from IhapConstants a second, writer-side name under the IHAP_ prefix,
 * so the output stream writes the same values the input stream reads. Because these are
 * compile-time constants, they follow any change to IhapConstants only when this assembly is
 * rebuilt.
 */
using System;

namespace com.daltenor.artes.ihap
{
    /// <summary>
    /// The codes the output stream writes. Each has the wire meaning of the IhapConstants code
    /// that the input stream reads.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class IhapService
    {
        /// <summary>
        /// Message-level codes, as opposed to the value codes below them.
        /// </summary>
        internal const int IHAP_IDENTIFIER = IhapConstants.PROTOCOL_IDENTIFIER;
        internal const int IHAP_CALL = IhapConstants.RPC_CALL;
        internal const int IHAP_REPLY = IhapConstants.RPC_REPLY;
        internal const int IHAP_FAULT = IhapConstants.RPC_FAULTREPLY;

        internal const int IHAP_NULL = IhapConstants.NULL_VALUE;
        internal const int IHAP_BOOLEAN_FALSE = IhapConstants.BOOL_VALUE_FALSE;
        internal const int IHAP_BOOLEAN_TRUE = IhapConstants.BOOL_VALUE_TRUE;
        internal const int IHAP_BYTE = IhapConstants.BYTE_VALUE;
        internal const int IHAP_CHAR = IhapConstants.CHAR_VALUE;
        /// <summary>
        /// Doubles, floats and longs each get several codes, one for each encoding size that the
        /// IhapConstants names give, instead of a single code per type.
        /// </summary>
        internal const int IHAP_DOUBLE_ZERO = IhapConstants.DOUBLE_VALUE_0;
        internal const int IHAP_DOUBLE_ONE = IhapConstants.DOUBLE_VALUE_1;
        internal const int IHAP_DOUBLE_BYTE = IhapConstants.DOUBLE_VALUE_1BYTE;
        internal const int IHAP_DOUBLE_SHORT = IhapConstants.DOUBLE_VALUE_2BYTE;
        internal const int IHAP_DOUBLE_FLOAT = IhapConstants.DOUBLE_VALUE_4BYTE;
        internal const int IHAP_DOUBLE_DOUBLE = IhapConstants.DOUBLE_VALUE;
        internal const int IHAP_FLOAT_BYTE = IhapConstants.FLOAT_VALUE_1BYTE;
        internal const int IHAP_FLOAT_SHORT = IhapConstants.FLOAT_VALUE_2BYTE;
        internal const int IHAP_FLOAT_FLOAT = IhapConstants.FLOAT_VALUE;
        internal const int IHAP_INT = IhapConstants.INT_VALUE;
        internal const int IHAP_LONG_INT = IhapConstants.LONG_VALUE_4BYTE;
        internal const int IHAP_LONG_LONG = IhapConstants.LONG_VALUE;
        internal const int IHAP_SHORT = IhapConstants.SHORT_VALUE;
        internal const int IHAP_DATE = IhapConstants.DATE_VALUE;

        /// <summary>
        /// A chunk is a full non-final block; the last block carries its own length.
        /// </summary>
        internal const int IHAP_STRING_CHUNK = IhapConstants.STRING_NFINAL_VALUE;
        internal const int IHAP_STRING = IhapConstants.STRING_FINAL_VALUE;
        /// <summary>
        /// The direct-string pair is a base and a maximum rather than a single code, so treat it as
        /// a range of codes when adding codes near it.
        /// </summary>
        internal const int IHAP_STRING_DIRECT = IhapConstants.SHORT_STRING_BASE;
        internal const int IHAP_STRING_DIRECT_MAX = IhapConstants.SHORT_STRING_MAX;
        internal const int IHAP_BINARY_CHUNK = IhapConstants.BYTE_ARRAY_NFINAL_VALUE;
        internal const int IHAP_BINARY = IhapConstants.BYTE_ARRAY_FINAL_VALUE;

        /// <summary>
        /// ArrayDeSerializer.readObject switches on these same IhapConstants values to pick the
        /// matching reader for each typed array. A new array code needs a case there too.
        /// </summary>
        internal const int IHAP_BOOLEAN_ARRAY = IhapConstants.BOOL_ARRAY_VALUE;
        internal const int IHAP_CHAR_ARRAY = IhapConstants.CHAR_ARRAY_VALUE;
        internal const int IHAP_DOUBLE_ARRAY = IhapConstants.DOUBLE_ARRAY_VALUE;
        internal const int IHAP_FLOAT_ARRAY = IhapConstants.FLOAT_ARRAY_VALUE;
        internal const int IHAP_INT_ARRAY = IhapConstants.INT_ARRAY_VALUE;
        internal const int IHAP_LONG_ARRAY = IhapConstants.LONG_ARRAY_VALUE;
        internal const int IHAP_SHORT_ARRAY = IhapConstants.SHORT_ARRAY_VALUE;
        internal const int IHAP_STRING_ARRAY = IhapConstants.STRING_ARRAY_VALUE;

        /// <summary>
        /// Back-reference codes, in three sizes each. String references point into the numbering
        /// that StringCopyManager.put assigns to strings already written in full. Object references
        /// point to objects registered with addRef.
        /// </summary>
        internal const int IHAP_REF_SHORT = IhapConstants.REF_VALUE_1BYTE;
        internal const int IHAP_REF_INT = IhapConstants.REF_VALUE_2BYTE;
        internal const int IHAP_REF_LONG = IhapConstants.REF_VALUE_4BYTE;
        internal const int IHAP_STR_REF_SHORT = IhapConstants.REF_STRING_1BYTE;
        internal const int IHAP_STR_REF_INT = IhapConstants.REF_STRING_2BYTE;
        internal const int IHAP_STR_REF_LONG = IhapConstants.REF_STRING_4BYTE;
    }
}
