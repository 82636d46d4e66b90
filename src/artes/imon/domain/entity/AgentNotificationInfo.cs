namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Describes a bean notification; the agent always reports none, so it carries no fields.
    /// </summary>
    sealed class AgentNotificationInfo
    {
        public AgentNotificationInfo()
        {
        }
    }
}
