/*
 * Serializes IDictionary objects for the IHAP protocol as a map type code, an entry count and
 * alternating key and value objects, then defers to the base class for field handling.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.daltenor.artes.ihap.serialize
{
    internal class MapDeSerializer : ObjectDeSerializer
    {

        public MapDeSerializer(ProtocolMapping protocolMapping, Type cl)
            : base(protocolMapping, cl)
        {
           // Do nothing else
        }

        override protected internal void writeCode(IhapDataWriter output)
        {
            output.write(IhapConstants.MAP_VALUE);
        }

        override protected internal void writeFields(Object obj, IhapDataWriter output)
        {
            IDictionary m = (IDictionary)obj;
            output.writeInt(m.Count);
            foreach (Object mapKey in m.Keys)
            {
                output.writeObject(mapKey);
                output.writeObject(m[mapKey]);
            }
            // Entries are written before base fields, and readFields consumes them in the same
            // order.
            base.writeFields(obj, output);
        }

        override protected internal void readFields(Object obj, IhapDataReader input)
        {
            IDictionary m = null;
            // When the target is not a dictionary the entries are still read, keeping the stream
            // position right, but discarded.
            if (obj is IDictionary)
            {
                m = (IDictionary)obj;
            }
            int l = input.readInt();
            for (int i = 0; i < l; i++)
            {
                Object key = input.readObject();
                Object val = input.readObject();
                if (m != null)
                {
                    // Indexer assignment means a duplicate key keeps the last value read.
                    m[key] = val;
                }
            }
            base.readFields(obj, input);
        }

        override protected internal bool useFields(Type actClass)
        {
            // True only for non-null types in a namespace starting with System, such as
            // System.Collections.Hashtable.
            return actClass != null && actClass.Namespace.StartsWith("System");
        }
    }
}
