namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Describes one bean attribute; type is the open type string built by ObjectInstance.
    /// </summary>
    sealed class AgentAttributeInfo
    {
        public string name;
        public string type;
        public bool isIs;
        public bool isReadable;
        public bool isWriteable;
        public AgentDescriptor descriptor;

        public AgentAttributeInfo()
        {
        }
    }
}
