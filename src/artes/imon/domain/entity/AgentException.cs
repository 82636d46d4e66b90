using System;

namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// Thrown by the monitor service; reason is filled from the remote field of the same name.
    /// </summary>
    sealed class AgentException : Exception
    {
        public String reason;

        public AgentException()
        {
        }
    }
}
