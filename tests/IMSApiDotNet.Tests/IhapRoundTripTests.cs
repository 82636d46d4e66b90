using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using com.daltenor.artes.ihap;
using com.daltenor.artes.ihap.serialize;
using com.daltenor.artes.imon.domain.entity;
using com.daltenor.mes.imsapi.domain;
using com.daltenor.mes.imsapi.domain.container;
using Xunit;

namespace IMSApiDotNet.Tests
{
    /// <summary>
    /// Values written by IhapOutputStream and read back by IhapInputStream over a memory stream,
    /// each kind once in the hash version (0x01) and once in the field version (0x11).
    /// </summary>
    public class IhapRoundTripTests
    {
        /// <summary>
        /// Each theory runs once per protocol type.
        /// </summary>
        public static IEnumerable<object[]> Versions()
        {
            yield return new object[] { ProtocolType.BINARY_HASH };
            yield return new object[] { ProtocolType.BINARY_FIELD };
        }

        /// <summary>
        /// Writes all values to one stream, so that references span them, and reads them back.
        /// </summary>
        private static object[] AssertRoundTrip(ProtocolType type, params object[] values)
        {
            var stream = new MemoryStream();
            var output = new IhapOutputStream(stream, type);
            foreach (var value in values)
            {
                output.writeObject(value);
            }
            // Without Flush, bytes still held by the writer would be missing when reading.
            output.Flush();
            stream.Position = 0;
            var input = new IhapInputStream(stream, type);
            var result = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                result[i] = input.readObject();
            }
            // The reader has used exactly what was written, with nothing left over.
            Assert.Equal(-1, input.read());
            for (int i = 0; i < values.Length; i++)
            {
                AssertDeepEqual(values[i], result[i]);
            }
            return result;
        }

        /// <summary>
        /// Compares by type, and for objects field by field, for arrays element by element.
        /// </summary>
        private static void AssertDeepEqual(object expected, object actual)
        {
            if (expected == null)
            {
                Assert.Null(actual);
                return;
            }
            Assert.NotNull(actual);
            // Runtime types must match exactly, so a typed array that comes back as object[] fails
            // here.
            Assert.Equal(expected.GetType(), actual.GetType());
            if (expected is Array)
            {
                var e = (Array)expected;
                var a = (Array)actual;
                Assert.Equal(e.Length, a.Length);
                for (int i = 0; i < e.Length; i++)
                {
                    AssertDeepEqual(e.GetValue(i), a.GetValue(i));
                }
            }
            else if (expected.GetType().IsPrimitive || expected is string || expected is DateTime)
            {
                Assert.Equal(expected, actual);
            }
            else
            {
                // Only fields of the runtime type itself; with these flags GetFields leaves out
                // private fields declared in base classes.
                foreach (var field in expected.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    AssertDeepEqual(field.GetValue(expected), field.GetValue(actual));
                }
            }
        }

        [Theory, MemberData(nameof(Versions))]
        public void PrimitivesAndNull(ProtocolType type)
        {
            // The extremes of each numeric type, together with small and mid-sized values of both
            // signs.
            var values = new object[] {
                null, true, false, (byte)0, (byte)255, 'a', '\u00fc', (short)-32768, (short)12345,
                0, 1, -16, 47, 48, -17, 2047, -2048, 262143, -262144, int.MaxValue, int.MinValue,
                0L, -8L, 15L, 2047L, -2048L, 262143L, -262144L, (long)int.MinValue, long.MaxValue, long.MinValue,
                0f, 1f, -128f, 32767f, -32768f, 0.5f, 3.14159f, float.MaxValue,
                0d, 1d, -1d, -128d, 127d, -32768d, 32767d, -100000d, 0.5d, 0.1d, -2.75d, 1e300, double.MinValue
            };
            AssertRoundTrip(type, values);
        }

        /// <summary>
        /// FileAttributes' values are not its constants' positions: Hidden is 2 at position 1.
        /// </summary>
        [Theory, MemberData(nameof(Versions))]
        public void EnumsWithOwnValues(ProtocolType type)
        {
            AssertRoundTrip(type, FileAttributes.Hidden, FileAttributes.Directory);
        }

        [Theory, MemberData(nameof(Versions))]
        public void StringsAndDates(ProtocolType type)
        {
            string longText = new string('x', 40) + "yz";
            // The same text as "repeat" but a separate instance; only equality is checked, not
            // whether it comes back shared.
            string copy = new string("repeat".ToCharArray());
            var date = new DateTime(2026, 12, 13, 8, 30, 15, 123, DateTimeKind.Utc);
            var values = new object[] {
                "", "a", longText, "Gr\u00fc\u00dfe \u20ac \U0001D11E", "repeat", copy, longText, new string('u', 70000), date, date
            };
            AssertRoundTrip(type, values);
        }

        [Theory, MemberData(nameof(Versions))]
        public void PrimitiveAndStringArrays(ProtocolType type)
        {
            var ints = new[] { 0, -1, 100000 };
            var values = new object[] {
                new[] { true, false }, new byte[0], new byte[] { 1, 2, 255 }, new byte[40], new byte[70000],
                new[] { 'a', 'b' }, new[] { 0.5, -3d }, new[] { 1f, -0.25f }, ints, new[] { 1L, long.MinValue },
                new short[] { -1, 300 }, new[] { "a", null, "a" }, new string[0], ints
            };
            var result = AssertRoundTrip(type, values);
            // ints was written twice and must come back as one instance, so references keep
            // identity and not just equal content.
            Assert.Same(result[8], result[13]);
        }

        [Theory, MemberData(nameof(Versions))]
        public void ObjectArraysComeBackTyped(ProtocolType type)
        {
            var keyValues = new[] { new KeyValue("k1", "v1"), null, new KeyValue("k2", "") };
            var values = new object[] {
                keyValues,
                new[] { new TestData(7L, "f", "fd", "s", "sd", 1.5f, "m", "3.3", 0, "r", "1", "5", "3", "2", "V", "T") },
                new[] { new Advice(1, "text", "name", 2, 3) },
                new[] { new[] { new AgentAttribute { index = 1, value = new AgentSimpleData(5L) } }, new AgentAttribute[0] },
                new DateTime[] { new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc) },
                new[] { new[] { 1, 2 }, null },
                keyValues
            };
            var result = AssertRoundTrip(type, values);
            Assert.Same(result[0], result[6]);
        }

        [Theory, MemberData(nameof(Versions))]
        public void ContainerAndResultObjects(ProtocolType type)
        {
            var session = new IMSApiSessionContextStruct(123456789L, -5L, "de_DE");
            var result = new Result_adviceGetAdvice();
            result.return_value = -104;
            result.adviceArray = new[] { new Advice(1, "t\u00e4xt", "n", 0, 1), new Advice(2, "t", "n", 0, 1) };
            var values = new object[] {
                session, new IMSApiSessionValidationStruct(), new KeyValue("key", "value"), result, session
            };
            var back = AssertRoundTrip(type, values);
            Assert.Same(back[0], back[4]);
        }

        [Theory, MemberData(nameof(Versions))]
        public void OperationCallAndFaultReply(ProtocolType type)
        {
            MethodInfo method = typeof(IMSApiService).GetMethod("attribGetAttributeValues");
            var args = new object[method.GetParameters().Length];
            for (int i = 0; i < args.Length; i++)
            {
                Type parameterType = method.GetParameters()[i].ParameterType;
                // Every argument gets a distinct value, so two swapped arguments would fail the
                // compare.
                args[i] = parameterType == typeof(string) ? "s" + i
                    : parameterType == typeof(string[]) ? new[] { "k" + i }
                    : parameterType == typeof(KeyValue[]) ? new[] { new KeyValue("a", "b") }
                    : Activator.CreateInstance(parameterType);
            }
            var stream = new MemoryStream();
            var output = new IhapOutputStream(stream, type);
            // A call and then a fault reply in one stream, read back in that order.
            output.call(method, args);
            output.writeFaultReply(FaultCode.NoSuchMethodException, new InvalidOperationException("no such operation"));
            output.Flush();
            stream.Position = 0;

            // No type is given here: the reader takes the protocol from the stream, as the next
            // assert checks.
            var input = new IhapInputStream(stream);
            IhapCall call = input.readCall();
            Assert.Equal(type, input.getProtocolMapping().getProtocolType());
            // The overload name is the method name followed by its parameter type names, joined by
            // underscores; only its start is checked.
            Assert.StartsWith("attribGetAttributeValues_com.daltenor.mes.imsapi.domain.container.IMSApiSessionContextStruct_string", call.getOverloadMethodName());
            AssertDeepEqual(args, call.getArgs());
            var fault = Assert.IsType<IhapFaultReply>(input.readReply());
            Assert.Equal(FaultCode.NoSuchMethodException, fault.getFaultCode());
            Assert.Equal("no such operation", fault.getMessage());
        }
    }
}
