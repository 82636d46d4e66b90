namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Describes a bean constructor; the agent always reports none, so it carries no fields.
    /// </summary>
    sealed class AgentConstructorInfo
    {
        public AgentConstructorInfo()
        {
        }
    }
}
