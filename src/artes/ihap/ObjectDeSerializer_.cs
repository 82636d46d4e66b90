/*
 * Turns objects into a field-by-field stream through reflection and rebuilds them on the other
 * side. ObjectDeSerializer collects instance fields from the class and its ancestors, orders them
 * by inheritance distance and name, and hashes their type names so that both ends can detect
 * differing layouts under BINARY_HASH. Writing emits a type code, the class name, the hash under
 * BINARY_HASH, and then the fields, either in fixed order or, under BINARY_FIELD, as a count plus
 * name-keyed values. Reading checks the hash, creates an instance through the cheapest public
 * constructor that accepts placeholder arguments, registers it, and then fills its fields. The
 * file also declares a communication exception and a default temp-directory constant.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using com.daltenor.artes.ihap.serialize;
using com.daltenor.artes.ihap.util;

namespace com.daltenor.artes.ihap {

    [System.Runtime.InteropServices.ComVisible(false)]
    public class CommunicationException : ArtesRuntimeException {

        public CommunicationException(string message)
            : base(message) {
        }

        public CommunicationException(string message, Exception cause)
            : base(message, cause) {
        }

    }

}

namespace com.daltenor.util {

    [System.Runtime.InteropServices.ComVisible(false)]
    public class Constants {

	    /// <summary>
	    /// Combines the system temp path with a ".daltenor" subfolder, evaluated once by the static
	    /// field initializer.
	    /// </summary>
	    public static string DEFAULT_TEMPDIR = System.IO.Path.Combine(System.IO.Path.GetTempPath(), ".daltenor");

	    public Constants() {
	    }

    }

}

namespace com.daltenor.artes.ihap.serialize {

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ObjectDeSerializer : DeSerializer {
        /// <summary>
        /// Pairs a field with the number of inheritance levels above the serialized class at which
        /// it is declared; 0 means the class itself.
        /// </summary>
        protected internal class FieldDistance {

            internal FieldInfo field;
            internal int distance;

            internal FieldDistance(FieldInfo field, int distance)
            {
            this.field = field;
            this.distance = distance;
            }

            /// <summary>
            /// Equality and hash use the field alone, so the same field at two distances counts as
            /// equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }
                else if (!this.GetType().Equals(obj.GetType()))
                {
                    return false;
                }
                else
                {
                    var other = (FieldDistance)obj;
                    return (field.Equals(other.field));
                }
            }

            public override int GetHashCode()
            {
                return field.GetHashCode();
            }
        }

        /// <summary>
        /// Orders fields by ascending distance, so the class's own fields come before inherited
        /// ones, and then by name. For example, field "zeta" at distance 0 precedes "alpha" at
        /// distance 1.
        /// </summary>
        protected internal class FieldDistanceComparator : IComparer<FieldDistance>
        {
            public virtual int Compare(FieldDistance o1, FieldDistance o2)
            {
                if (o1.distance < o2.distance)
                {
                    return -1;
                }
                else if (o1.distance > o2.distance)
                {
                    return 1;
                }

                // Ordinal comparison works on character codes and ignores culture, so both ends
                // sort the same names the same way.
                return string.CompareOrdinal(o1.field.Name, o2.field.Name);
            }

            public virtual int Compare(object x, object y)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same as the default order, except that one leading underscore is ignored when comparing
        /// names. "_zeta" and "alpha" compare as "zeta" and "alpha", so "alpha" comes first. The
        /// plain ordinal comparison would put "_zeta" first, because '_' sorts before lowercase
        /// letters.
        /// </summary>
        protected internal class FieldDistanceComparatorLiteral : IComparer<FieldDistance>
        {

            public virtual int Compare(FieldDistance o1, FieldDistance o2)
            {
                if (o1.distance < o2.distance)
                {
                    return -1;
                }
                else if (o1.distance > o2.distance)
                {
                    return 1;
                }

                var name1 = o1.field.Name;
                var name2 = o2.field.Name;

                name1 = name1.StartsWith("_") ? name1.Substring(1) : name1;
                name2 = name2.StartsWith("_") ? name2.Substring(1) : name2;


                return string.CompareOrdinal(name1, name2);
            }

            public virtual int Compare(object x, object y)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sorts constructors cheapest first: the sum of parameter ranks decides, and fewer
        /// parameters break ties. For example, (int, string) scores 0 + 1 = 1 and is tried before
        /// (object), which scores 10. A parameterless constructor scores 0 and comes before (int),
        /// which also scores 0 but has one parameter.
        /// </summary>
        protected internal class ConstructorComparator : IComparer<ConstructorInfo>
        {

            public virtual int Compare(ConstructorInfo o1, ConstructorInfo o2)
            {
                var ranking = 0;
                var ranking1 = calculateConstructorRanking(o1);
                var ranking2 = calculateConstructorRanking(o2);
                if (ranking1 > ranking2)
                {
                    ranking = 1;
                }
                else if (ranking1 < ranking2)
                {
                    ranking = -1;
                }
                else
                {
                    var length1 = o1.GetParameters().Length;
                    var length2 = o2.GetParameters().Length;
                    if (length1 > length2)
                    {
                        ranking = 1;
                    }
                    else if (length1 < length2)
                    {
                        ranking = -1;
                    }
                }
                return ranking;
            }

            private int calculateConstructorRanking(ConstructorInfo constructor)
            {
                var ranking = 0;
                var parameterTypes = constructor.GetParameters();
                for (var i = 0; i < parameterTypes.Length; i++)
                {
                    var parameterType = parameterTypes[i];
                    ranking += calculateTypeRanking(parameterType.ParameterType);
                }
                return ranking;
            }

            /// <summary>
            /// Primitive types rank 0, string ranks 1, and every other type, including decimal and
            /// arrays, ranks 10.
            /// </summary>
            private int calculateTypeRanking(Type paramType)
            {
                var ranking = 0;
                if (paramType.IsPrimitive ||
                    paramType.Equals(typeof(bool)) ||
                    paramType.Equals(typeof(sbyte)) ||
                    paramType.Equals(typeof(char)) ||
                    paramType.Equals(typeof(double)) ||
                    paramType.Equals(typeof(float)) ||
                    paramType.Equals(typeof(int)) ||
                    paramType.Equals(typeof(long)) ||
                    paramType.Equals(typeof(short)))
                {
                    ranking = 0;
                }
                else if (paramType.Equals(typeof(string)))
                {
                    ranking = 1;
                }
                else
                {
                    ranking = 10;
                }
                return ranking;
            }

            public virtual int Compare(object x, object y)
            {
                return 0;
            }
        }

        protected internal Type _serializingClass;
        /// <summary>
        /// Fields in wire order, fixed at construction; BINARY_HASH reads and writes them by
        /// position.
        /// </summary>
        protected internal FieldDistance[] _fields;
        /// <summary>
        /// Keyed by field name plus distance, e.g. "count0", which is also the key sent under
        /// BINARY_FIELD. A base-class field with the same name gets a different suffix, so the keys
        /// do not clash.
        /// </summary>
        protected internal IDictionary<String, FieldInfo> _fieldsMap;
        protected internal FieldDeSerializer[] _fieldSerializers;
        /// <summary>
        /// Cached after the first successful creation, together with its argument array, which
        /// later calls pass again.
        /// </summary>
        protected internal ConstructorInfo _bestConstructor;
        protected internal object[] _constructorArgs;

        private static readonly FieldDeSerializer FIELDSERIALIZER = BasicFieldDeSerializer.OBJECT_FIELD;

        private static readonly FieldDistanceComparator DEFAULT_COMPARATOR = new FieldDistanceComparator();

        private static readonly FieldDistanceComparatorLiteral LITERAL_COMPARATOR = new FieldDistanceComparatorLiteral();

        private static readonly object[] NO_ARGS = new object[0];

        private ProtocolMapping _protocolMapping;
        private MethodInfo _writeReplaceMethod;
        private long _classHashCode;

        public ObjectDeSerializer(ProtocolMapping protocolMapping, Type cl)
        {
            this._protocolMapping = protocolMapping;
            _serializingClass = cl;
            _writeReplaceMethod = getWriteReplaceMethod(cl);
            var serFields = getSerializableFields();
            // These two type names are ordered with the underscore-insensitive comparator, and all
            // other classes use the default one. Changing either ordering changes both the wire
            // order and the hash.
            if (_serializingClass.FullName.Equals("com.daltenor.easyworks.api.idl.CalendarData")
                || _serializingClass.FullName.Equals("com.daltenor.easyworks.api.idl.TestData"))
            {
                serFields.Sort(LITERAL_COMPARATOR);
            }
            else
            {
                serFields.Sort(DEFAULT_COMPARATOR);
            }
            var hashCode = new Adler32();
            var fields = serFields.ToArray();
            var fieldSerializers = new FieldDeSerializer[fields.Length];
            _fieldsMap = new Dictionary<String, FieldInfo>();
            for (var i = 0; i < fields.Length; i++)
            {
                var field = fields[i].field;
                UTF8Encoding encoding = new UTF8Encoding();
                // Only the mapped type name of each field feeds the hash, in sorted order.
                // Changing a field's type or position changes the hash, while a rename that keeps
                // the sort position does not.
                hashCode.Update(encoding.GetBytes(_protocolMapping.getTypeName(field)));
                // Every field uses the same object-field serializer.
                fieldSerializers[i] = FIELDSERIALIZER;
                _fieldsMap.Add(field.Name + fields[i].distance, field);
            }
            _fields = fields;
            _fieldSerializers = fieldSerializers;
            _classHashCode = hashCode.Value;
        }

        public virtual long getClassHashCode()
        {
            return _classHashCode;
        }

        /// <summary>
        /// Walks from the serialized class up through its base types for as long as useFields
        /// allows. At each level it takes the declared fields, skipping static, NonSerialized and
        /// IntPtr fields, and distance grows by one per level.
        /// </summary>
        protected virtual List<FieldDistance> getSerializableFields()
        {
            var result = new List<FieldDistance>();
            var actClass = _serializingClass;
            var distance = 0;
            while (useFields(actClass))
            {
                var fields = actClass.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                for (var i = 0; i < fields.Length; i++)
                {
                    var field = fields[i];
                    if (field.IsNotSerialized ||
                        field.IsStatic ||
                        field.FieldType.Equals(typeof(IntPtr)))
                    {
                        continue;
                    }
                    result.Add(new FieldDistance(field, distance));
                }
                distance++;
                actClass = actClass.BaseType;
            }
            return result;
        }


        /// <summary>
        /// Subclasses override this to cut the walk short; here the walk continues to the root
        /// type.
        /// </summary>
        protected internal virtual Boolean useFields(Type actClass)
        {
            return actClass != null;
        }

        public void writeObject(object obj, IhapDataWriter output)
        {
            try
            {
                // When a parameterless writeReplace method exists, its return value is written in
                // place of the object, after removeRef is called on the original.
                if (_writeReplaceMethod != null)
                {
                    var res = _writeReplaceMethod.Invoke(obj, NO_ARGS);
                    output.removeRef(obj);
                    output.writeObject(res);
                    return;
                }
            }
            catch (SystemException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            // The object is registered before its fields are written, so a field that leads back
            // to it is found by containsRef rather than written again.
            if (!output.containsRef(obj))
            {
                writeCode(output);
                output.writeString(this._serializingClass.FullName);
                // Unlike enums, objects carry the class hash only under BINARY_HASH, matching
                // readObject, which reads it only then.
                if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_HASH))
                {
                    output.writeLong(_classHashCode);
                }
                output.addRef(obj);
                writeFields(obj, output);
            }
            else
            {
                output.addRef(obj);
            }
        }

        public virtual object readObject(int code, IhapDataReader input)
        {
            //Handle Client server stream mismatches
            //e.g. when only the client is updated, but not the server
            if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_HASH))
            {
                var aHashCode = input.readLong();
                if (aHashCode != _classHashCode)
                {
                    throw new IhapProtocolException("Local version of " +
                         _serializingClass.Name + " differs from the remote version! Local hash" +
                         _classHashCode + ", remote hash " + (aHashCode) + ".");
                }
            }


            object result = null;
            try
            {
                // Registering right after creation, before the fields are read, lets nested values
                // that refer back to this object resolve to the same instance.
                result = newInstanceWithSimplestConstructor();
                input.addRef(result);
            }
            catch (Exception e)
            {
                // Any creation failure, including the one thrown when no constructor fits, is
                // wrapped in a protocol exception that names the class.
                throw new IhapProtocolException("Unable to create instance of class " + this._serializingClass.FullName, e);
            }
            readFields(result, input);
            return result;
        }

        /// <summary>
        /// Returns the first parameterless method named writeReplace found from the class upward,
        /// of any visibility, static or instance, or null if there is none.
        /// </summary>
        private MethodInfo getWriteReplaceMethod(Type cl)
        {
            for (var actClass = cl; actClass != null; actClass = actClass.BaseType)
            {
                var methods = actClass.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                for (var i = 0; i < methods.Length; i++)
                {
                    var method = methods[i];
                    if (method.Name.Equals("writeReplace") &&
                        method.GetParameters().Length == 0)
                    {
                        return method;
                    }
                }
            }
            return null;
        }

        protected internal virtual void writeCode(IhapDataWriter output)
        {
            output.write((int)Code.SERIALIZABLE);
        }

        /// <summary>
        /// Under BINARY_FIELD, the count comes first and each value is prefixed with its
        /// name-plus-distance key. Under BINARY_HASH, only the values are written, in _fields
        /// order.
        /// </summary>
        protected internal virtual void writeFields(object obj, IhapDataWriter output)
        {
            if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_FIELD))
            {
                output.writeInt(_fields.Length);
            }
            for (var i = 0; i < _fields.Length; i++)
            {
                var dist = _fields[i];
                var field = dist.field;
                var serializer = _fieldSerializers[i];
                if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_FIELD))
                {
                    output.writeString(field.Name + dist.distance);
                }
                serializer.serialize(obj, field, output);
            }
        }

        protected internal virtual void readFields(object obj, IhapDataReader input)
        {
            if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_FIELD))
            {
                //BINARY_FIELD -> Order and Name need to be the same
                var length = input.readInt();
                for (var i = 0; i < length; i++)
                {
                    var fieldKey = input.readString();
                    // For a key not known locally, its value is read as one object and dropped, so
                    // the stream stays aligned. Local fields that were not sent keep the values
                    // left by the constructor.
                    if (_fieldsMap.ContainsKey(fieldKey))
                    {
                        var field = _fieldsMap[fieldKey];
                        FieldDeSerializer serializer = BasicFieldDeSerializer.OBJECT_FIELD;
                        serializer.deserialize(obj, field, input);
                    }
                    else
                    {
                        input.readObject();
                    }
                }
            }
            else
            {
                //BINARY_HASH -> local desc and remote desc need to be the same
                for (var i = 0; i < _fields.Length; i++)
                {
                    // Values are assigned by position in _fields, so a differing remote order
                    // would put values into the wrong fields; the hash check in readObject is what
                    // rejects such a stream.
                    var field = _fields[i].field;
                    var serializer = _fieldSerializers[i];
                    serializer.deserialize(obj, field, input);
                }
            }
        }

        /// <summary>
        /// Value types are created with their default constructor. Otherwise the cached constructor
        /// is reused. On the first call, the public constructors are tried in ConstructorComparator
        /// order with placeholder arguments from getParamArg, and any exception moves on to the
        /// next one. The first success is cached.
        /// </summary>
        protected object newInstanceWithSimplestConstructor()
        {
            object res = null;
            if (this._serializingClass.IsValueType)
            {
                res = Activator.CreateInstance(this._serializingClass);
            }
            else if (_bestConstructor != null)
            {
                res = _bestConstructor.Invoke(_constructorArgs);
            }
            else
            {
                var constructors = new List<ConstructorInfo>(this._serializingClass.GetConstructors());
                constructors.Sort(new ConstructorComparator());
                foreach (var constr in constructors)
                {
                    try
                    {
                        var paramTypes = constr.GetParameters();
                        var pars = new object[paramTypes.Length];
                        for (var i = 0; i < paramTypes.Length; i++)
                        {
                            pars[i] = getParamArg(paramTypes[i].ParameterType);
                        }
                        res = constr.Invoke(pars);
                        _bestConstructor = constr;
                        _constructorArgs = pars;
                        break;
                    }
                    catch (Exception e)
                    {
                        //Try next
                    }
                }
                // Reached when there is no public constructor or every attempt threw.
                if (res == null)
                {
                    throw new Exception("no constructor was suitable for creating instance with default values");
                }
            }
            return res;
        }

        /// <summary>
        /// Supplies placeholder arguments: false or zero for bool, sbyte, char, double, float, int,
        /// long and short, an empty array for array types, and null for every other type. For
        /// example, an (int[], string) constructor gets an empty int array and null.
        /// </summary>
        private object getParamArg(Type cl)
        {
            if (typeof(Boolean).Equals(cl) ||
                typeof(bool).Equals(cl))
            {
                return false;
            }
            else if (typeof(sbyte).Equals(cl) ||
                typeof(SByte).Equals(cl))
            {
                return (sbyte)0;
            }
            else if (typeof(char).Equals(cl) ||
                typeof(Char).Equals(cl))
            {
                return (char)0;
            }
            else if (typeof(double).Equals(cl) ||
                typeof(Double).Equals(cl))
            {
                return 0.0;
            }
            else if (typeof(float).Equals(cl) ||
                typeof(Single).Equals(cl))
            {
                return 0.0f;
            }
            else if (typeof(int).Equals(cl) ||
                typeof(Int32).Equals(cl))
            {
                return (int)0;
            }
            else if (typeof(long).Equals(cl) ||
                typeof(Int64).Equals(cl))
            {
                return (long)0;
            }
            else if (typeof(short).Equals(cl) ||
                typeof(Int16).Equals(cl))
            {
                return (short)0;
            }
            else if (cl.IsArray)
            {
                return Array.CreateInstance(cl.GetElementType(), 0);
            }
            else
            {
                return null;
            }
        }
    }
}
