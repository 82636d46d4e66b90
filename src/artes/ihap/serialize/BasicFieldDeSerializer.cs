/*
 * Provides two field handlers that move one reflected field between an object and an IHAP stream.
 * Both write the field's current value with writeObject. They differ in reading: the object
 * handler stores whatever readObject returns, while the stack trace handler reads a counted list
 * of frames and stores them as one formatted string. An UnauthorizedAccessException from
 * reflection is wrapped in a System.Exception with a short message.
 */
namespace com.daltenor.artes.ihap.serialize {
    using System.Reflection;
    internal class BasicFieldDeSerializer {
        internal static readonly FieldDeSerializer OBJECT_FIELD = new ObjectFieldSerializer();

        internal static readonly FieldDeSerializer STACKTRACE_FIELD = new StackTraceSerializer();

        internal class StackTraceSerializer : FieldDeSerializer {
            public void serialize(object obj, FieldInfo field, IhapDataWriter output) {
                object fieldValue = null;
                try {
                    fieldValue = field.GetValue(obj);
                } catch (System.UnauthorizedAccessException e) {
                    throw new System.Exception("Getting value from field failed.", e);
                }
                output.writeObject(fieldValue);
            }

            public void deserialize(object obj, FieldInfo field, IhapDataReader input) {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                int count = input.readInt();
                // When the count is zero or negative, nothing more is read and the field keeps its
                // current value.
                if (count > 0) {
                    sb.Append("Server stack trace:\r\n");
                    for (int i = 0; i < count; i++) {
                        string type = input.readString();
                        string method = input.readString();
                        string file = input.readString();
                        int line = input.readInt();
                        sb.Append("   at ");
                        sb.Append(type);
                        sb.Append(".");
                        sb.Append(method);
                        sb.Append("() in ");
                        sb.Append(file);
                        sb.Append(":line ");
                        sb.Append(line);
                        sb.Append(".\r\n");
                    }
                    sb.Append("\r\n");
                    try {
                        field.SetValue(obj, sb.ToString());
                    } catch (System.UnauthorizedAccessException e) {
                        throw new System.Exception("Setting field value failed.", e);
                    }
                }
            }
        }

        internal class ObjectFieldSerializer : FieldDeSerializer {
            public void serialize(object obj, FieldInfo field, IhapDataWriter output) {
                object fieldValue = null;
                try {
                    fieldValue = field.GetValue(obj);
                } catch (System.UnauthorizedAccessException e) {
                    throw new System.Exception("Getting value from field failed.", e);
                }
                output.writeObject(fieldValue);
            }

            public void deserialize(object obj, FieldInfo field, IhapDataReader input) {
                // The value is read before the field is touched, so a failed read leaves the field
                // unchanged.
                object fieldValue = input.readObject();
                try {
                    field.SetValue(obj, fieldValue);
                } catch (System.UnauthorizedAccessException e) {
                    throw new System.Exception("Setting field value failed.", e);
                }
            }
        }
    }
}
