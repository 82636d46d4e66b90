namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Base of every value the agent exchanges with the monitor; the concrete kind is the runtime
    /// class that travels on the wire.
    /// </summary>
    class AgentData
    {
        public AgentData()
        {
        }
    }
}
