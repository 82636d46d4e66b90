/*
 * Chooses a ProtocolMapping from a packed version number whose upper bits select a ProtocolType by
 * position and whose low four bits give a 1-based version. The mapping arrays for the hash and
 * field types are built once in the static constructor and shared by all callers.
 */
using System;

namespace com.daltenor.artes.ihap.serialize
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProtocolMappingFactory
    {

        private static ProtocolMapping[] MAPPINGS_HASH;
        private static ProtocolMapping[] MAPPINGS_FIELD;


        static ProtocolMappingFactory()
        {
            MAPPINGS_HASH = new ProtocolMapping[]{ new ProtocolMapping_v1(ProtocolType.BINARY_HASH) };
            MAPPINGS_FIELD = new ProtocolMapping[] { new ProtocolMapping_v1(ProtocolType.BINARY_FIELD) };
        }

        private ProtocolMappingFactory()
        {
        }

        public static ProtocolMapping getMapping(int protocolVersion)
        {
            // Example: 0x11 gives code 1, the second ProtocolType value, and version 1 (0x11 &
            // 0xF), index 0 of that type's array.
            int protocolCode = protocolVersion >> 4;
            // A negative input stays negative after the arithmetic shift and is rejected here.
            if (protocolCode < 0 || protocolCode >= Enum.GetNames(typeof(ProtocolType)).Length)
            {
                throw new System.ArgumentException("No protocol mapping for version " + protocolVersion + ". " + "Protocol version not supported.");
            }
            int version = protocolVersion & 0xF;
            // Version 0 is rejected; with one mapping per array, only version 1 passes.
            if (version <= 0 || version > MAPPINGS_HASH.Length)
            {
                throw new System.ArgumentException("No protocol mapping for version " + protocolVersion + ". " + "Protocol version not supported.");
            }

            ProtocolType protocolType = (ProtocolType)Enum.GetValues(typeof(ProtocolType)).GetValue(protocolCode);
            switch (protocolType)
            {
                case com.daltenor.artes.ihap.serialize.ProtocolType.BINARY_FIELD:
                    return MAPPINGS_FIELD[version - 1];
                case com.daltenor.artes.ihap.serialize.ProtocolType.BINARY_HASH:
                    return MAPPINGS_HASH[version - 1];
                // Any type other than the two named cases falls back to the hash mapping.
                default: return MAPPINGS_HASH[version - 1];
            }
        }

    }

}
