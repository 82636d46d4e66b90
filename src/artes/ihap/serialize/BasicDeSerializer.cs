/*
 * Holds one shared instance per basic value type: bool, byte, char, DateTime, double, float, int,
 * long, short and string. Each writes a value with the matching IhapDataWriter method and reads it
 * back with the matching IhapDataReader method. Writing unboxes by a direct cast, so the boxed
 * object must be of exactly that type; a boxed int passed to the long serializer throws
 * InvalidCastException. Reading returns the reader's value as object.
 */
namespace com.daltenor.artes.ihap.serialize {
    internal class BasicDeSerializer {
        /// <summary>
        /// The fields are readonly and the serializers keep no fields, so one instance of each
        /// serves every value of its type.
        /// </summary>
        internal static readonly DeSerializer BOOLEAN = new BooleanSerializer();

        internal static readonly DeSerializer BYTE = new ByteSerializer();

        internal static readonly DeSerializer CHAR = new CharSerializer();

        internal static readonly DeSerializer DATE = new DateSerializer();

        internal static readonly DeSerializer DOUBLE = new DoubleSerializer();

        internal static readonly DeSerializer FLOAT = new FloatSerializer();

        internal static readonly DeSerializer INT = new IntSerializer();

        internal static readonly DeSerializer LONG = new LongSerializer();

        internal static readonly DeSerializer SHORT = new ShortSerializer();

        internal static readonly DeSerializer STRING = new StringSerializer();

        private class BooleanSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeBoolean((bool)obj);
            }

            /// <summary>
            /// The code argument is not consulted here or in any other reader in this class; the
            /// next value in the input is read as this type regardless.
            /// </summary>
            public virtual object readObject(int code, IhapDataReader input) {
                return input.readBoolean();
            }
        }

        /// <summary>
        /// (byte)obj unboxes, so a boxed sbyte or int is rejected rather than converted.
        /// </summary>
        private class ByteSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeByte((byte)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readByte();
            }
        }

        private class CharSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeChar((char)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readChar();
            }
        }

        /// <summary>
        /// DateTime is a value type, so null or any other boxed type fails the cast before anything
        /// is written.
        /// </summary>
        private class DateSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeDate((System.DateTime)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readDate();
            }
        }

        private class DoubleSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeDouble((double)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readDouble();
            }
        }

        private class FloatSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeFloat((float)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readFloat();
            }
        }

        private class IntSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeInt((int)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readInt();
            }
        }

        private class LongSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeLong((long)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readLong();
            }
        }

        private class ShortSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeShort((short)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readShort();
            }
        }

        /// <summary>
        /// Unlike the value-type serializers, a null reference passes the string cast and goes to
        /// writeString unchanged.
        /// </summary>
        private class StringSerializer : DeSerializer {
            public virtual void writeObject(object obj, IhapDataWriter output) {
                output.writeString((string)obj);
            }

            public virtual object readObject(int code, IhapDataReader input) {
                return input.readString();
            }
        }
    }
}
