/*
 * Reads and writes exceptions in the IHAP stream, turning Java exception data into instances of
 * the .NET exception class passed to the constructor. readObject creates the instance, registers
 * it for back-references and hands the stream to readFields. readFields reads each (name, level,
 * value) entry and turns the Java stack trace and cause chain into text. It skips suppressed
 * exceptions, then assigns the collected values to .NET fields matched by name and inheritance
 * distance. On the write side, writeFields emits the fields found by getSerializableFields in the
 * same count, name, distance, value layout that readFields consumes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace com.daltenor.artes.ihap.serialize
{
    /// <summary>
    /// Exception class (de)serializer.
    /// </summary>
    internal class ExceptionDeSerializer : ObjectDeSerializer
    {
        /// <summary>
        /// Java (field) name of the cause of the exception.
        /// </summary>
        private const String JAVA_FIELD_NAME_CAUSE = "cause";

        /// <summary>
        /// Java (field) name of the error message.
        /// </summary>
        private const String JAVA_FIELD_NAME_MESSAGE = "detailMessage";

        /// <summary>
        /// Java (field) name of the stack trace.
        /// </summary>
        private const String JAVA_FIELD_NAME_STACKTRACE = "stackTrace";

        /// <summary>
        /// Java (field) name of the suppressed exceptions.
        /// </summary>
        private const String JAVA_FIELD_NAME_SUPPRESSED_EXCEPTIONS = "suppressedExceptions";

        /// <summary>
        /// .NET (field) name of the cause of the exception.
        /// </summary>
        private const String CS_FIELD_NAME_CAUSE = "_innerException";

        /// <summary>
        /// .NET (field) name of the error message.
        /// </summary>
        private const String CS_FIELD_NAME_MESSAGE = "_message";

        /// <summary>
        /// .NET (field) name of the stack trace.
        /// </summary>
        private const String CS_FIELD_NAME_STACKTRACE = "_remoteStackTraceString";

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="protocolMapping">High level protocol mapping.</param>
        /// <param name="cl">Exception class to (de)serialize</param>
        public ExceptionDeSerializer(ProtocolMapping protocolMapping, Type cl)
            : base(protocolMapping, cl) { }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        /// <seealso cref="ObjectDeSerializer#writeCode"/>
        protected internal override void writeCode(IhapDataWriter output)
        {
            output.write(IhapConstants.EXCEPTION_VALUE);
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        /// <seealso cref="ObjectDeSerializer#readObject"/>
        public override object readObject(int code, IhapDataReader input)
        {
            // A long value comes before the field data; it is read only to advance the stream and
            // is not used.
            input.readLong();
            object result = null;
            try
            {
                result = newInstanceWithSimplestConstructor();
                // Registering the instance before its fields are read lets references inside those
                // fields resolve to this same exception.
                input.addRef(result);
            }
            catch (Exception e)
            {
                // Any construction or registration failure is wrapped with the class name, so
                // callers see a protocol exception instead of a reflection error.
                throw new IhapProtocolException("Unable to create instance of class "
                        + _serializingClass.FullName, e);
            }

            readFields(result, input);
            return result;
        }

        /// <summary>
        /// {@inheritDoc}
        /// @throws IhapProtocolException if something goes wrong during
        ///                                  serialization
        /// </summary>
        /// <seealso cref="ObjectDeSerializer#writeFields"/>
        protected internal override void writeFields(object obj, IhapDataWriter output)
        {
            // Layout is the field count, then for each field its name, its inheritance distance
            // and its serialized value; readFields reads exactly this order.
            output.writeInt(_fields.Length);

            for (int i = 0; i < _fields.Length; i++)
            {
                FieldInfo fieldInfo = _fields[i].field;
                output.writeString(fieldInfo.Name);
                // Distance is 0 for fields declared on the serialized class, 1 for its base class,
                // and so on, as assigned in getSerializableFields.
                int level = _fields[i].distance;
                output.writeInt(level);
                FieldDeSerializer fieldDeSerializer = _fieldSerializers[i];

                fieldDeSerializer.serialize(obj, fieldInfo, output);
            }
        }


        /// <summary>
        /// {@inheritDoc}
        /// @throws IhapProtocolException if something goes wrong during
        ///                                  de-serialization
        /// </summary>
        /// <seealso cref="ObjectDeSerializer#readFields"/>
        protected internal override void readFields(object obj, IhapDataReader input)
        {
            // Keys join name and level, as in "detailMessage|1", so equal names on different
            // inheritance levels stay apart; Add throws on an exact duplicate key.
            Dictionary<String, object> fieldData = new Dictionary<string, object>();
            int num = input.readInt();
            String exceptionCause = null;
            for (int i = 0; i < num; i++)
            {
                String fieldName = input.readString();
                int fieldLevel = input.readInt();

                object fieldValue = null;
                if (fieldName.Equals(JAVA_FIELD_NAME_STACKTRACE))
                {
                    // readStackTrace returns null for an empty trace; if a cause was already read,
                    // concatenation still yields "\r\n" followed by the cause text.
                    String stackString = readStackTrace(input);
                    if (exceptionCause == null)
                    {
                        fieldValue = stackString;
                    }
                    else
                    {
                        // The cause is appended only when its entry came before the stack trace
                        // entry in the stream; a cause read afterwards is parsed but not stored.
                        fieldValue = stackString + "\r\n" + exceptionCause;
                    }
                }
                else
                {
                    if (fieldName.Equals(JAVA_FIELD_NAME_CAUSE))
                    {
                        // The cause text is kept only for the stack trace and never enters
                        // fieldData.
                        exceptionCause = readJavaCause(obj, input);
                        continue;
                    }
                    else
                    {
                        if (fieldName.Equals(JAVA_FIELD_NAME_SUPPRESSED_EXCEPTIONS))
                        {
                            // Suppressed exceptions are consumed to keep the stream position
                            // correct; nothing is kept.
                            readSuppressedExceptions(input);
                            continue;
                        }
                        else
                        {
                            fieldValue = input.readObject();
                        }
                    }
                }

                fieldData.Add(fieldName + "|" + fieldLevel, fieldValue);
            }

            foreach (String fd in fieldData.Keys)
            {
                // Splits the key back into name and level, for example "stackTrace|1" becomes
                // "stackTrace" and 1.
                String[] fieldName_Level = fd.Split(new char[] { '|' });
                String fieldname = fieldName_Level[0];
                int fieldLevel = int.Parse(fieldName_Level[1]);

                for (int i = 0; i < _fields.Length; i++)
                {
                    FieldInfo fieldInfo = _fields[i].field;
                    int distance = _fields[i].distance;
                    FieldDeSerializer fieldDeSerializer = _fieldSerializers[i];

                    // The Java message and stack trace names match the corresponding private .NET
                    // Exception fields at any level; every other name needs both an equal field
                    // name and an equal distance.
                    bool isMappedJavaField =
                            (fieldname.Equals(JAVA_FIELD_NAME_CAUSE) && fieldInfo.Name
                                    .Equals(CS_FIELD_NAME_CAUSE))
                                    || (fieldname.Equals(JAVA_FIELD_NAME_MESSAGE) && fieldInfo.Name
                                            .Equals(CS_FIELD_NAME_MESSAGE))
                                    || (fieldname.Equals(JAVA_FIELD_NAME_STACKTRACE) && fieldInfo.Name
                                            .Equals(CS_FIELD_NAME_STACKTRACE));
                    if ((!fieldname.Equals(fieldInfo.Name) || fieldLevel != distance)
                            && !isMappedJavaField)
                    {
                        continue;
                    }

                    // The first matching field receives the value and the search stops, so each
                    // key sets at most one field; keys with no matching field are dropped without
                    // error.
                    fieldInfo.SetValue(obj, fieldData[fd]);
                    break;
                }
            }
        }


        /// <summary>
        /// Read and interpret Java data that specify the cause of this exception.
        /// </summary>
        /// <param name="obj">Object (exception) from which the cause shall be read</param>
        /// <param name="input">Byte Protocol (interpreter).</param>
        /// <returns>Java exception cause.</returns>
        private String readJavaCause(object obj, IhapDataReader input)
        {
            // Builds "caused by:\r\n<class>: <message>", then the stack trace and any nested
            // cause, each on a new line.
            StringBuilder s = new StringBuilder();

            String exceptionCause = null;
            Object fieldValue = null;
            String stackString = null;

            // For a null or reference code nothing is collected, so the method returns an empty
            // string; the caller then treats that as a present cause.
            switch (input.read())
            {
                case IhapConstants.NULL_VALUE:
                    break;

                case IhapConstants.REF_VALUE_1BYTE:
                    // Reference codes are followed by one, two or four index bytes, which are
                    // skipped here.
                    input.read();
                    break;

                case IhapConstants.REF_VALUE_2BYTE:
                    input.read();
                    input.read();
                    break;

                case IhapConstants.REF_VALUE_4BYTE:
                    input.read();
                    input.read();
                    input.read();
                    input.read();
                    break;

                default:
                    // In the default case the class name follows the type code that has already
                    // been consumed.
                    String causeClassName = input.readString();
                    s.Append("caused by:\r\n");
                    s.Append(causeClassName);

                    s.Append(": ");
                    input.readLong();
                    // A new object is registered so that the reference numbering stays in step
                    // with the sender; a later reference to it does not yield the cause text.
                    input.addRef(new object());

                    int num = input.readInt();
                    for (int i = 0; i < num; i++)
                    {
                        String fieldName = input.readString();
                        // The inheritance level of each cause field is read and ignored.
                        input.readInt();
                        if (fieldName.Equals(JAVA_FIELD_NAME_STACKTRACE))
                        {
                            stackString = readStackTrace(input);
                        }
                        else if (fieldName.Equals(JAVA_FIELD_NAME_CAUSE))
                        {
                            // Nested causes are read recursively, so a chain of causes becomes
                            // stacked "caused by:" blocks.
                            exceptionCause = readJavaCause(obj, input);
                        }
                        else if (fieldName.Equals(JAVA_FIELD_NAME_MESSAGE))
                        {
                            fieldValue = input.readObject();
                        }
                        else if (fieldName.Equals(JAVA_FIELD_NAME_SUPPRESSED_EXCEPTIONS))
                        {
                            readSuppressedExceptions(input);
                        }
                        else
                        {
                            // Any other field of the cause is read and discarded.
                            input.readObject();
                        }
                    }
                    break;
            }
            // The message follows the "<class>: " prefix; a missing message leaves the prefix with
            // nothing after it.
            s.Append((fieldValue == null) ? "" : fieldValue);
            if (stackString != null)
            {
                s.Append("\r\n");
                s.Append(stackString);
            }
            if (exceptionCause != null)
            {
                s.Append("\r\n");
                s.Append(exceptionCause);
            }
            return s.ToString();
        }

        /// <summary>
        /// Read and interpret suppressed Java exception entries.
        /// </summary>
        /// <param name="input">Byte Protocol (interpreter).</param>
        private void readSuppressedExceptions(IhapDataReader input)
        {
            // Uses the same null and reference-byte handling as readJavaCause.
            switch (input.read())
            {
                case IhapConstants.NULL_VALUE:
                    break;

                case IhapConstants.REF_VALUE_1BYTE:
                    input.read();
                    break;

                case IhapConstants.REF_VALUE_2BYTE:
                    input.read();
                    input.read();
                    break;

                case IhapConstants.REF_VALUE_4BYTE:
                    input.read();
                    input.read();
                    input.read();
                    input.read();
                    break;

                default:
                    // For a full value, the class name, a long and an object count are read, and
                    // that many objects are read and dropped.
                    input.readString();
                    input.readLong();
                    // Registered for the same reference-numbering reason as in readJavaCause.
                    input.addRef(new object());

                    int num = input.readInt();
                    for (int i = 0; i < num; i++)
                    {
                        input.readObject();
                    }
                    break;
            }
        }

        /// <summary>
        /// Read and interpret the stack trace of a Java exception.
        /// </summary>
        /// <param name="input">Byte Protocol (interpreter).</param>
        /// <returns>Java exception stack trace.</returns>
        private String readStackTrace(IhapDataReader input)
        {
            StringBuilder s = new StringBuilder();

            // A length of zero or less returns null instead of an empty string.
            int length = input.readInt();
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    String declaringClass = input.readString();
                    String methodName = input.readString();
                    String fileName = input.readString();
                    int lineNumber = input.readInt();

                    // Each frame becomes one line; the frame ("a.B", "m", "B.java", 42) gives "
                    // at a.B.m(B.java:42)".
                    s.Append("        at ");
                    s.Append(declaringClass);
                    s.Append(".");
                    s.Append(methodName);
                    s.Append("(");
                    // A null or empty file name is shown as "Unknown Source".
                    s.Append((fileName != null && fileName.Length > 0) ? fileName : "Unknown Source");

                    // Line numbers of zero or below are left out, leaving just "(File)".
                    if (lineNumber > 0)
                    {
                        s.Append(":");
                        s.Append(lineNumber);
                    }
                    s.Append(")\r\n");
                }
                return s.ToString();
            }
            return null;
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        /// <seealso cref="ObjectDeSerializer#getSerializableFields"/>
        protected override List<ObjectDeSerializer.FieldDistance> getSerializableFields()
        {
            // Walks from the serialized class up its base types while useFields accepts them,
            // collecting the fields each type declares itself.
            List<ObjectDeSerializer.FieldDistance> result = new List<ObjectDeSerializer.FieldDistance>();

            /*
             * now get all fields for the complete object graph. think of 2 inherited classes with 
             * 2 fields each. you will get 4 fields!
             */
            Type cl = _serializingClass;
            // Distance counts inheritance steps from the serialized class; readFields compares it
            // with the sender's level.
            int distance = 0;
            while (useFields(cl))
            {
                FieldInfo[] fields = cl.GetFields(BindingFlags.DeclaredOnly |
                                                   BindingFlags.Instance |
                                                   BindingFlags.Static |
                                                   BindingFlags.Public |
                                                   BindingFlags.NonPublic |
                                                   BindingFlags.GetField);
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo fld = fields[i];

                    /* 
                     * @transient or static fields should not be serialized
                     * see  http://msdn.microsoft.com/en-us/library/system.reflection.fieldinfo.isnotserialized.aspx,
                     * transient means corresponding attribute NonSerializedAttribute)
                     */
                    if (fld.IsNotSerialized || fld.IsStatic || (fld.FieldType == typeof(IntPtr)))
                    {
                        continue;
                    }

                    FieldDistance fd = new FieldDistance(fld, distance);
                    // An entry is added only if the list does not already contain an equal
                    // FieldDistance.
                    if (!result.Contains(fd))
                    {
                        result.Add(fd);
                    }
                }
                distance++;
                cl = cl.BaseType;
            }

            return result;
        }
    }
}
