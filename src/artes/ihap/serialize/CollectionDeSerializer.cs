/*
 * Extends the reflective object serializer for lists: under the COLLECTION type code, the element
 * count and elements go first, then the fields. Reading adds the elements only when the target is
 * an IList; otherwise it consumes and drops them. useFields stops the field walk at the first type
 * whose namespace does not start with "System".
 */
using System;
using com.daltenor.artes.ihap.serialize;
using System.Collections;

namespace com.daltenor.artes.ihap.serialize
{
    class CollectionDeSerializer : ObjectDeSerializer
    {
        public CollectionDeSerializer(ProtocolMapping protocolMapping, Type cl) : base(protocolMapping, cl)
        {
        }

        protected internal override void writeCode(IhapDataWriter output)
        {
            output.write((int)Code.COLLECTION);
        }

        protected internal override void writeFields(Object obj, IhapDataWriter output)
        {
            var c = ((IList)obj);
            output.writeInt(c.Count);
            foreach (var o in c)
            {
                output.writeObject(o);
            }
            base.writeFields(obj, output);
        }

        protected internal override void readFields(Object obj, IhapDataReader input)
        {
            IList c = null;
            if (obj is IList)
            {
                c = (IList)obj;
            }
            var size = input.readInt();
            for (var i = 0; i < size; i++)
            {
                var o = input.readObject();
                if (c != null)
                {
                    c.Add(o);
                }
            }
            base.readFields(obj, input);
        }

        protected internal override bool useFields(Type actClass)
        {
            return (actClass != null) && (actClass.Namespace.StartsWith("System"));
        }
    }
}
