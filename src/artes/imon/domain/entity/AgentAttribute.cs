namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// One attribute value of a bean; index is the position in AgentMBeanInfo.attributes.
    /// </summary>
    sealed class AgentAttribute
    {
        public int index;
        public AgentData value;

        public AgentAttribute()
        {
        }
    }
}
