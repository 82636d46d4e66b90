using System;
using com.daltenor.artes.ihap.util;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

namespace com.daltenor.artes.ihap.serialize
{

    /// <summary>
    /// Mapping for protocol version 1.
    /// 
    /// To allow a simple mapping of the mapping between byte-code for serializing/deserializing and the actual java object type (especially with the Microsoft .NET
    /// Framework), a collection of serializers for each java byte code are provided:
    /// - a dictionary of deserializers for java objects, indexed by the java type
    ///   (necessary, because some java types are mapped to .NET types (e.g. java.lang.String and java.util.Date), and there are different serializers for other complex java objects.
    /// - a dictionary of java types, indexed by the .NET objects (e.g. because char[] and byte[] are both mapped to byte[], this is necessary to get the correct type for other unsimple types)
    /// - the method getType maps the complete java type string (given in the protocol) to the correct .NET type (using the primarily the dictionary of .NET type from above).
    /// - there is an array (AKA fixed size collection), that holds a reference to each serializer for each possible byte type in the protocol, where the byte code is
    ///   the index in this collection
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProtocolMapping_v1 : ProtocolMapping
    {

        /// <summary>
        /// One shared array serializer, reached both through the code table and for every .NET
        /// array type.
        /// </summary>
        private ArrayDeSerializer ARRAY;

        /// <summary>
        /// Dictionary of .NET type => java type serializer
        /// </summary>
        private Dictionary<System.Type, DeSerializer> _serializerMap;
        /// <summary>
        /// Dictionary of .NET type => java type name
        /// </summary>
        private Dictionary<System.Type, String> _typeNameMap;
        /// <summary>
        /// Dictionary of java type name => .NET type
        /// </summary>
        private Dictionary<String, System.Type> _nameTypeMap;
        /// <summary>
        /// Array/Fixed size collection of all code types of the protocol. Array index is equal to protocol byte code
        /// </summary>
        private DeSerializer[] _codeSerializerMap;

        /// <summary>
        /// Protocol type
        /// </summary>
        private ProtocolType _type;

        public ProtocolMapping_v1()
            : this(ProtocolType.BINARY_HASH)
        {
        }
        /// <summary>
        /// The order matters: ARRAY must exist before initCodeSerializerMap stores it in the table.
        /// </summary>
        public ProtocolMapping_v1(ProtocolType type)
        {
            _type = type;
            ARRAY = new ArrayDeSerializer(this);
            initDefaultMap();
            initTypeNameMap();
            initCodeSerializerMap();
        }

        /// <summary>
        /// Initialize default serializers mapping
        /// </summary>
        private void initDefaultMap()
        {
            _serializerMap = new Dictionary<Type,DeSerializer>();
            _serializerMap.Add(typeof(bool), BasicDeSerializer.BOOLEAN);
            _serializerMap.Add(typeof(byte), BasicDeSerializer.BYTE);
            _serializerMap.Add(typeof(char), BasicDeSerializer.CHAR);
            _serializerMap.Add(typeof(DateTime), BasicDeSerializer.DATE);
            _serializerMap.Add(typeof(double), BasicDeSerializer.DOUBLE);
            _serializerMap.Add(typeof(float), BasicDeSerializer.FLOAT);
            _serializerMap.Add(typeof(int), BasicDeSerializer.INT);
            _serializerMap.Add(typeof(long), BasicDeSerializer.LONG);
            _serializerMap.Add(typeof(short), BasicDeSerializer.SHORT);
            _serializerMap.Add(typeof(string), BasicDeSerializer.STRING);
        }
        /// <summary>
        /// Initialize type name mappings
        /// </summary>
        private void initTypeNameMap()
        {
            _typeNameMap = new Dictionary<Type,string>();
            _nameTypeMap = new Dictionary<string, Type>();
            initTypeNameMapping(typeof(bool), "bool");
            initTypeNameMapping(typeof(byte), "byte");
            initTypeNameMapping(typeof(char), "char");
            initTypeNameMapping(typeof(DateTime), "date");
            initTypeNameMapping(typeof(double), "double");
            initTypeNameMapping(typeof(float), "float");
            initTypeNameMapping(typeof(int), "int");
            initTypeNameMapping(typeof(long), "long");
            initTypeNameMapping(typeof(short), "short");
            initTypeNameMapping(typeof(string), "string");
            initTypeNameMapping(typeof(object), "object");
        }
        /// <summary>
        /// Adds one type name mapping
        /// </summary>
        /// <param name="type">.NET type</param>
        /// <param name="typeName">java type name</param>
        private void initTypeNameMapping(System.Type type, String typeName)
        {
            // Both directions are added together. Adding a duplicate type or name throws, so each
            // name must map to exactly one type.
            _typeNameMap.Add(type, typeName);
            _nameTypeMap.Add(typeName, type);
        }
        /// <summary>
        /// Initializes array of all codes for each possible byte code
        /// </summary>
        private void initCodeSerializerMap()
        {
            // Array implementation @see: ARRAY
            _codeSerializerMap = new DeSerializer[256];
            // Codes with a null entry, and codes left unassigned here, have no fixed serializer.
            // Nested objects, enums, collections and maps are resolved from the type name instead.
            _codeSerializerMap[0x00] = null;
            _codeSerializerMap[0x01] = BasicDeSerializer.BOOLEAN;   // Boolean
			_codeSerializerMap[0x02] = BasicDeSerializer.BOOLEAN;   // Boolean True
			_codeSerializerMap[0x03] = BasicDeSerializer.BYTE;      // Byte
			_codeSerializerMap[0x04] = BasicDeSerializer.CHAR;      // Char
			_codeSerializerMap[0x05] = BasicDeSerializer.DOUBLE;    // Double == 0
            _codeSerializerMap[0x06] = BasicDeSerializer.DOUBLE;    // Double == 1
			_codeSerializerMap[0x07] = BasicDeSerializer.DOUBLE;    // Double == -1
			_codeSerializerMap[0x08] = BasicDeSerializer.DOUBLE;    // Double 1 byte
			_codeSerializerMap[0x09] = BasicDeSerializer.DOUBLE;    // Double 4 byte
			_codeSerializerMap[0x0A] = BasicDeSerializer.DOUBLE;    // Double 6 byte
            _codeSerializerMap[0x0B] = BasicDeSerializer.FLOAT;     // Float == 0
			_codeSerializerMap[0x0C] = BasicDeSerializer.FLOAT;     // float = 1.0
			_codeSerializerMap[0x0D] = BasicDeSerializer.FLOAT;     // float = 2.0
			_codeSerializerMap[0x0E] = BasicDeSerializer.INT;       // Ints with 1,2 und 4 bytes
			_codeSerializerMap[0x0F] = BasicDeSerializer.LONG;      // Long
			_codeSerializerMap[0x10] = BasicDeSerializer.LONG;      // Long == 0
			_codeSerializerMap[0x11] = BasicDeSerializer.SHORT;     // Short
			_codeSerializerMap[0x12] = BasicDeSerializer.STRING;    // String with Length < 65536
			_codeSerializerMap[0x13] = BasicDeSerializer.STRING;    // String with Length > 65535
			_codeSerializerMap[0x14] = null;    // Nested Object
			_codeSerializerMap[0x15] = null;    // Nested Enum
			_codeSerializerMap[0x16] = null;    // Nested Collection
			_codeSerializerMap[0x17] = null;    // Nested Map
			_codeSerializerMap[0x18] = BasicDeSerializer.DATE;      // Datum long
			_codeSerializerMap[0x19] = null;    // PlainDate long
			_codeSerializerMap[0x1A] = ARRAY;       // true byte element array // parameter == 1
			_codeSerializerMap[0x1B] = ARRAY;       // false byte element array // parameter == 0
			_codeSerializerMap[0x1C] = ARRAY;       // char element array
			_codeSerializerMap[0x1D] = ARRAY;       // short element array
			_codeSerializerMap[0x1E] = ARRAY;       // int element array
			_codeSerializerMap[0x1F] = ARRAY;       // long element array
			_codeSerializerMap[0x20] = ARRAY;       // float element array
			_codeSerializerMap[0x21] = ARRAY;       // double element array
			_codeSerializerMap[0x22] = ARRAY;       // String element array
			_codeSerializerMap[0x23] = ARRAY;       // Class element array
			_codeSerializerMap[0x24] = ARRAY;       // Object element array
			_codeSerializerMap[0x25] = null;    // Class
			_codeSerializerMap[0x26] = null;    // Reference
			_codeSerializerMap[0x27] = null;    // Reference
			_codeSerializerMap[0x28] = null;    // Reference
			_codeSerializerMap[0x3F] = null;    // null End

		    // java.lang.Objects from here ...
		    for (int i = 0x40; i <= 0x4F; i++) _codeSerializerMap[i&0xFF] = ARRAY;
            for (int i = 0x50; i <= 0x8F; i++) _codeSerializerMap[i&0xFF] = BasicDeSerializer.INT;
            for (int i = 0x90; i <= 0x9F; i++) _codeSerializerMap[i&0xFF] = BasicDeSerializer.INT;
            for (int i = 0xA0; i <= 0xA7; i++) _codeSerializerMap[i&0xFF] = BasicDeSerializer.INT;
            for (int i = 0xA8; i <= 0xBF; i++) _codeSerializerMap[i&0xFF] = BasicDeSerializer.LONG;
            for (int i = 0xC0; i <= 0xCF; i++) _codeSerializerMap[i&0xFF] = BasicDeSerializer.LONG;
            for (int i = 0xD0; i <= 0xD7; i++) _codeSerializerMap[i&0xFF] = BasicDeSerializer.LONG;
            // Fills every code from 0xD8 up to 0xFF with the string serializer.
            for (int i = 0xD8; i < _codeSerializerMap.Length; i++) _codeSerializerMap[i] = BasicDeSerializer.STRING;
        }

        public virtual int getVersion()
        {
            // 17 equals (1<<4)|1, which matches how ProtocolMappingFactory decodes a
            // field-protocol version.
            return _type.Equals(ProtocolType.BINARY_HASH) ? IhapConstants.PROTOCOL_VERSION_HASH : IhapConstants.PROTOCOL_VERSION_FIELD;
        }

        public virtual ProtocolType getProtocolType()
        {
            return _type;
        }

        /// <summary>
        /// Array types always use ARRAY. Any other type not yet known gets a serializer built for
        /// it, which is cached in _serializerMap. This cache is not locked.
        /// </summary>
        public virtual DeSerializer getSerializer(System.Type clazz)
        {
            if (clazz.IsArray)
            {
                return ARRAY;
            }
            DeSerializer serializer = null;
            if (this._serializerMap.ContainsKey(clazz))
            {
                serializer = _serializerMap[clazz];
            }
            else
            {
                // The checks run in order, so an exception type that also implements IList still
                // gets the exception serializer.
                if (typeof(Exception).IsAssignableFrom(clazz))
                {
                    serializer = new ExceptionDeSerializer(this, clazz);
                }
                else if (typeof(System.Collections.IList).IsAssignableFrom(clazz))
                {
                    serializer = new CollectionDeSerializer(this, clazz);
                }
                else if (typeof(System.Collections.IDictionary).IsAssignableFrom(clazz))
                {
                    serializer = new MapDeSerializer(this, clazz);
                }
                else if (clazz.IsEnum)
                {
                    serializer = new EnumDeSerializer(this, clazz);
                }
                else
                {
                    serializer = new ObjectDeSerializer(this, clazz);
                }
                this._serializerMap.Add(clazz, serializer);
            }
            return serializer;
        }

        public virtual DeSerializer getSerializer(String typeName, int code)
        {
            DeSerializer serializer = null;
            try
            {
                System.Type clazz = TypeFinder.getType(typeName);
                serializer = getSerializer(clazz);
            }
            catch (Exception e)
            {
                // When the type cannot be resolved, the hash protocol fails outright. The field
                // protocol falls back to a generic serializer for the nested codes 0x14 to 0x17,
                // and any other code returns null.
                if (_type.Equals(ProtocolType.BINARY_HASH))
                {
                    throw new Exception("Type " + typeName + " not found, nable to deserialize data!", e);
                }
                else
                // this might not work very well with complex collection objects or oder on incorrect code in version 2!
                {
                    switch (code)
                    {
                        case IhapConstants.OBJECT_VALUE:
                            serializer = getSerializer(typeof(object));
                            break;
                        case IhapConstants.ENUM_VALUE:
                            serializer = new EnumDeSerializer(this, typeof(object));
                            break;
                        case IhapConstants.COLLECTION_VALUE:
                            serializer = new CollectionDeSerializer(this, typeof(object));
                            break;
                        case IhapConstants.MAP_VALUE:
                            serializer = new MapDeSerializer(this, typeof(object));
                            break;
                    }

                }
            }
            return serializer;
        }

        public virtual DeSerializer getSerializer(int code)
        {
            // The code must be between 0 and 255; any other value throws IndexOutOfRangeException.
            DeSerializer serializer = _codeSerializerMap[code];
            return serializer;
        }

        public virtual String getTypeName(System.Type type)
        {
            String typeName = null;
            if (type.IsArray)
            {
                // Arrays are named with one '[' per dimension level; for example, int[][] becomes
                // "[[int".
                typeName = '[' + getTypeName(type.GetElementType());
            }
            else
            {
                if (_typeNameMap.ContainsKey(type))
                {
                    typeName = _typeNameMap[type];
                }
                else
                {
                    typeName = type.FullName;
                }
            }
            return typeName;
        }

        public virtual String getTypeName(FieldInfo field)
        {
            return getTypeName(field.FieldType);
        }

        /// <summary>
        /// Only resolves the built-in names registered in initTypeNameMap; any other name returns
        /// null.
        /// </summary>
        public virtual System.Type getType(String typeName)
        {
            if (_nameTypeMap.ContainsKey(typeName))
            {
                return _nameTypeMap[typeName];
            }
            return null;
        }

        /// <summary>
        /// Builds a name that tells overloads apart; for example, Foo(int, string) becomes
        /// "Foo_int_string".
        /// </summary>
        public virtual String getOverloadMethodName(MethodInfo method)
        {
            StringBuilder name = new StringBuilder();
            name.Append(method.Name);
            ParameterInfo[] types = method.GetParameters();
            for (int i = 0; i < types.Length; i++)
            {
                name.Append('_');
                name.Append(getTypeName(types[i].ParameterType));
            }
            return name.ToString();
        }

    }
}
