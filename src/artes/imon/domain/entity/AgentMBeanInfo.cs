namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Describes a bean as registered on the monitor; attributes are sorted by name.
    /// </summary>
    sealed class AgentMBeanInfo
    {
        public string className;
        public AgentConstructorInfo[] constructors;
        public AgentDescriptor descriptor;
        public AgentNotificationInfo[] notifications;
        public AgentOperationInfo[] operations;
        public AgentAttributeInfo[] attributes;

        public AgentMBeanInfo()
        {
        }
    }
}
