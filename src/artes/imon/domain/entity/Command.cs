/*
 * Plain data holder for a command: its name, priority, timestamp, parameters and target object
 * name, with a parameterless constructor and a full one.
 */
using System;

namespace com.daltenor.artes.imon.domain.entity
{
    
    sealed class Command
    {
        public String command;
        public int priority;
        public long timestamp;
        public AgentAttribute[] parameter;
        public String objectName;

        public Command()
        {
        }

        public Command(String _command, int _priority, long _timestamp, AgentAttribute[] _parameter, String _objectName)
        {
            command = _command;
            priority = _priority;
            timestamp = _timestamp;
            parameter = _parameter;
            objectName = _objectName;
        }
    }
}
