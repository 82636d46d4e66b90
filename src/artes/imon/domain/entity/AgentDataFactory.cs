using System;
using System.Collections;
using com.daltenor.util.management;

namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Turns a bean attribute value into the AgentData sent to the monitor.
    /// </summary>
    sealed class AgentDataFactory
    {
        private AgentDataFactory()
        {
        }

        /// <summary>
        /// Open data is sent by position, matching the type string of the attribute: a composite
        /// becomes an object[] of its item values in key order, a table an object[] of such rows.
        /// Types the serializer does not know are sent as their ToString().
        /// </summary>
        public static AgentData create(Object value)
        {
            return new AgentSimpleData(toWireValue(value));
        }

        private static Object toWireValue(Object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value is CompositeData)
            {
                CompositeData compositeData = (CompositeData)value;
                IList keys = compositeData.getCompositeType().GetKeyList();
                Object[] items = new Object[keys.Count];
                for (int i = 0; i < items.Length; i++)
                {
                    items[i] = toWireValue(compositeData.get((string)keys[i]));
                }
                return items;
            }
            if (value is TabularData)
            {
                ArrayList rows = ((TabularData)value).values();
                Object[] result = new Object[rows.Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = toWireValue(rows[i]);
                }
                return result;
            }
            Type type = value.GetType();
            if (type.IsArray)
            {
                if (isWireType(type.GetElementType()))
                {
                    return value;
                }
                Array array = (Array)value;
                Object[] result = new Object[array.Length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = toWireValue(array.GetValue(i));
                }
                return result;
            }
            if (isWireType(type))
            {
                return value;
            }
            return value.ToString();
        }

        /// <summary>
        /// The types the ihap protocol maps directly.
        /// </summary>
        private static bool isWireType(Type type)
        {
            return type.Equals(typeof(bool)) || type.Equals(typeof(byte)) || type.Equals(typeof(char))
                || type.Equals(typeof(DateTime)) || type.Equals(typeof(double)) || type.Equals(typeof(float))
                || type.Equals(typeof(int)) || type.Equals(typeof(long)) || type.Equals(typeof(short))
                || type.Equals(typeof(string));
        }
    }
}
