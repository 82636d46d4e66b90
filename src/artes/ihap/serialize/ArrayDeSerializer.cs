using System;
using com.daltenor.artes.ihap.util;

namespace com.daltenor.artes.ihap.serialize
{
    /// <summary>
    /// Serializer for every array type. Primitive and string arrays go to the stream's own array
    /// methods. Any other array is written as: code 0x24, element type name, length, then each
    /// element as an object; it is registered as a reference after the length, so a repeated
    /// array is sent as a back-reference and comes back with its element type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ArrayDeSerializer : DeSerializer
    {
        private ProtocolMapping _protocolMapping;

        public ArrayDeSerializer(ProtocolMapping protocolMapping)
        {
            _protocolMapping = protocolMapping;
        }

        public virtual void writeObject(object obj, IhapDataWriter output)
        {
            if (obj is bool[]) output.writeBooleanArray((bool[])obj);
            else if (obj is byte[]) output.writeByteArray((byte[])obj);
            else if (obj is char[]) output.writeCharArray((char[])obj);
            else if (obj is double[]) output.writeDoubleArray((double[])obj);
            else if (obj is float[]) output.writeFloatArray((float[])obj);
            else if (obj is int[]) output.writeIntArray((int[])obj);
            else if (obj is long[]) output.writeLongArray((long[])obj);
            else if (obj is short[]) output.writeShortArray((short[])obj);
            else if (obj is string[]) output.writeStringArray((string[])obj);
            else if (output.containsRef(obj))
            {
                // writes the back-reference
                output.addRef(obj);
            }
            else
            {
                Array array = (Array)obj;
                output.write(IhapConstants.OBJECT_ARRAY_VALUE);
                output.writeString(_protocolMapping.getTypeName(obj.GetType().GetElementType()));
                output.writeInt(array.Length);
                output.addRef(obj);
                foreach (object element in array)
                {
                    output.writeObject(element);
                }
            }
        }

        /// <summary>
        /// The code has only been peeked; each reader consumes it itself.
        /// </summary>
        public virtual object readObject(int code, IhapDataReader input)
        {
            switch (code)
            {
                case IhapConstants.BOOL_ARRAY_VALUE: return input.readBooleanArray();
                case IhapConstants.CHAR_ARRAY_VALUE: return input.readCharArray();
                case IhapConstants.DOUBLE_ARRAY_VALUE: return input.readDoubleArray();
                case IhapConstants.FLOAT_ARRAY_VALUE: return input.readFloatArray();
                case IhapConstants.INT_ARRAY_VALUE: return input.readIntArray();
                case IhapConstants.LONG_ARRAY_VALUE: return input.readLongArray();
                case IhapConstants.SHORT_ARRAY_VALUE: return input.readShortArray();
                case IhapConstants.STRING_ARRAY_VALUE: return input.readStringArray();
                case IhapConstants.OBJECT_ARRAY_VALUE: return readObjectArray(input);
                default: return input.readByteArray();
            }
        }

        private Array readObjectArray(IhapDataReader input)
        {
            input.read();
            Type elementType = getElementType(input.readString());
            int length = input.readInt();
            Array array = Array.CreateInstance(elementType, length);
            input.addRef(array);
            for (int i = 0; i < length; i++)
            {
                array.SetValue(input.readObject(), i);
            }
            return array;
        }

        /// <summary>
        /// Inverse of ProtocolMapping.getTypeName: "[" marks one array level, built-in names come
        /// from the mapping, any other name is a full type name.
        /// </summary>
        private Type getElementType(string typeName)
        {
            if (typeName.StartsWith("["))
            {
                return getElementType(typeName.Substring(1)).MakeArrayType();
            }
            Type type = _protocolMapping.getType(typeName);
            return (type != null) ? type : TypeFinder.getType(typeName);
        }
    }
}
