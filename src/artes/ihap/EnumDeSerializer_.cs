/*
 * Serializes enum values by position or by name, depending on the protocol type of the mapping.
 * The constructor reflects over the enum's public static members once. It fills a positional
 * array, a name lookup, an optional fallback constant marked with EnumDefault, and an Adler32 hash
 * over each constant's name joined with its position. writeObject emits a header with that hash,
 * followed by the position or the name. readObject reads the hash back first, compares it only
 * under BINARY_HASH, and resolves the payload against the same tables.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace com.daltenor.artes.ihap {


    /// <summary>
    /// Marker attribute: when a received name is unknown locally, readObject falls back to the
    /// first constant that carries it.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumDefault : System.Attribute
    {
    }
}

namespace com.daltenor.artes.ihap.serialize
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumDeSerializer : DeSerializer
    {
        /// <summary>
        /// Constants in reflection order. A value's index here is what BINARY_HASH sends, so both
        /// sides need the same order.
        /// </summary>
        private System.Enum[] _enumValues;
        /// <summary>
        /// Keyed by ToString("G") of each parsed constant. Two constants that share one numeric
        /// value yield the same key, and Add then throws.
        /// </summary>
        private Dictionary<String, System.Enum> _enumConstantsByName = new Dictionary<String, System.Enum>();

        private ProtocolMapping _protocolMapping;
        private Type _serializingClass;
        private System.Enum enumDefault = null;
        /// <summary>
        /// Stays 0 when the type is not an enum, and the tables stay unset in that case too.
        /// </summary>
        private long _classHashCode;

        public EnumDeSerializer(ProtocolMapping protocolMapping, Type cl)
        {
            this._protocolMapping = protocolMapping;
            _serializingClass = cl;
            if (cl.IsEnum)
            {

                MemberInfo[] constants = _serializingClass.GetMembers(BindingFlags.Static | BindingFlags.Public);

                _enumValues = new Enum[constants.Length];
                com.daltenor.artes.ihap.util.Adler32 hashCode = new com.daltenor.artes.ihap.util.Adler32();
                UTF8Encoding encoding = new UTF8Encoding();
                var index = 0;
                foreach (var item in constants)
                {
                    var v = (Enum)Enum.Parse(_serializingClass, item.Name, false);
                    _enumValues[index] = v;
                    _enumConstantsByName.Add(v.ToString("G"), v);
                    if (enumDefault == null && item.GetCustomAttributes(typeof(EnumDefault), false).Length == 1)
                    {
                        enumDefault = v;
                    }
                    // Each constant contributes its name followed by its position. For example,
                    // "Red" at position 0 hashes as the bytes of "Red0", so renaming or reordering
                    // constants changes the hash.
                    hashCode.Update(encoding.GetBytes(item.Name + index));
                    index++;
                }
                _classHashCode = hashCode.Value;
            }
        }

        public virtual long getClassHashCode()
        {
            return _classHashCode;
        }

        /// <summary>
        /// The header always carries the class hash, whatever the protocol. BINARY_HASH then sends
        /// the constant's position, and BINARY_FIELD sends the constant's name.
        /// </summary>
        public virtual void writeObject(object obj, IhapDataWriter output)
        {
            // An object that is already registered gets only another addRef call and no payload.
            if (!output.containsRef(obj))
            {
                output.write((int)Code.ENUM);
                output.writeString(this._serializingClass.FullName);
                output.writeLong(_classHashCode);
                output.addRef(obj);
            }
            else
            {
                output.addRef(obj);
                return;
            }
            if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_HASH))
            {
                // The reader uses this number as a position in _enumValues.
                output.writeInt(Array.IndexOf(_enumValues, obj));
            }
            else
            {
                output.writeString(((Enum)obj).ToString("G"));
            }
        }

        public virtual object readObject(int code, IhapDataReader input)
        {
            object res = null;
            // The writer always puts the hash here, so it is consumed under either protocol even
            // though it is compared only under BINARY_HASH.
            var aHashCode = input.readLong();
            if (_serializingClass.IsEnum)
            {
                if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_HASH) && _classHashCode != aHashCode)
                {
                    throw new IhapProtocolException("Enums are different!");
                }
            }

            if (_protocolMapping.getProtocolType().Equals(ProtocolType.BINARY_HASH))
            {
                var aIndex = input.readInt();
                // With no constants, the result stays null.
                if (_enumValues != null && _enumValues.Length > 0)
                {
                    res = _enumValues[aIndex];
                }
            }
            else
            {
                string val = input.readString();
                if (_enumConstantsByName != null)
                {
                    if (val != null && _enumConstantsByName.ContainsKey(val))
                    {
                        res = _enumConstantsByName[val];
                    }
                    // An unknown or null name is replaced by the EnumDefault constant when one
                    // exists; otherwise the stream is rejected.
                    if (_serializingClass.IsEnum && res == null)
                    {
                        if (enumDefault != null)
                        {
                            res = enumDefault;
                        }
                        else
                        {
                            throw new IhapProtocolException("Remote enum format (with backward compatibility) is not supported in local enum version!");
                        }
                    }
                }
            }
            // Registers the result in the reader's reference table, matching the addRef done by
            // the writer.
            input.addRef(res);
            return res;

        }
    }
}
