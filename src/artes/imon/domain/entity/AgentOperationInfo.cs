namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Describes a bean operation; the agent always reports none, so it carries no fields.
    /// </summary>
    sealed class AgentOperationInfo
    {
        public AgentOperationInfo()
        {
        }
    }
}
