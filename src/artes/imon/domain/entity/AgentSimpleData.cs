using System;

namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Carries one value in a form the serializer can write: a primitive, a string, a date, an
    /// array of these, or an object array built by AgentDataFactory.
    /// </summary>
    sealed class AgentSimpleData : AgentData
    {
        public Object value;

        public AgentSimpleData()
        {
        }

        public AgentSimpleData(Object _value)
        {
            value = _value;
        }

        public Object getValue()
        {
            return value;
        }
    }
}
