namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Named descriptor fields; fieldValues[i] belongs to fieldNames[i].
    /// </summary>
    sealed class AgentDescriptor
    {
        public string[] fieldNames;
        public AgentData[] fieldValues;

        public AgentDescriptor()
        {
        }
    }
}
