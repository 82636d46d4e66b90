using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihap.serialize
{
    [ComVisible(false)]
    public enum ProtocolType
    {
        /// <summary>
        /// BINARY_HASH and BINARY_FIELD are the two binary protocol variants; one mapping reports
        /// which it uses.
        /// </summary>
        BINARY_HASH,
        BINARY_FIELD
    }


    [ComVisible(false)]
    public interface ProtocolMapping
    {
        int getVersion();

        ProtocolType getProtocolType();

        /// <summary>
        /// A serializer can be looked up by CLR type, by type name plus code, or by code alone.
        /// </summary>
        DeSerializer getSerializer(System.Type clazz);

        DeSerializer getSerializer(System.String typeName, int code);

        DeSerializer getSerializer(int code);

        /// <summary>
        /// getTypeName and getType map between CLR types and the names written on the wire.
        /// </summary>
        System.String getTypeName(Type type);

        System.String getTypeName(FieldInfo field);

        /// <summary>
        /// Gets the type (Class) associated with the typeName.
        /// In IMS Version 8.1 the typeName can be both, the fully qualified class
        /// name or a short name that also serves as XML root node name.
        /// </summary>
        /// <param name="typeName">The typeName.</param>
        /// <returns>The Type that corresponds to the typeName.</returns>
        Type getType(String typeName);

        /// <summary>
        /// Gets the name to write to the serialization output stream
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        System.String getOverloadMethodName(MethodInfo method);

    }

}
