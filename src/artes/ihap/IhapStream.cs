/*
 * Gives every IHAP stream, input or output, access to its protocol mapping.
 */
using ProtocolMapping = com.daltenor.artes.ihap.serialize.ProtocolMapping;

namespace com.daltenor.artes.ihap
{
    internal interface IhapStream
    {

        ProtocolMapping getProtocolMapping();
    }
}
