using System;

namespace com.daltenor.artes.imon.domain.entity
{
    /// <summary>
    /// The commands the agent understands, recognised by the name in Command.command.
    /// </summary>
    sealed class AgentCommand
    {
        public static readonly AgentCommand DO_MEASURE = new AgentCommand("DO_MEASURE");
        public static readonly AgentCommand SET_INTERVAL = new AgentCommand("SET_INTERVAL");
        public static readonly AgentCommand RESET_BEANS = new AgentCommand("RESET_BEANS");
        public static readonly AgentCommand SET_ATTRIBUTES = new AgentCommand("SET_ATTRIBUTES");

        private static readonly AgentCommand[] values = { DO_MEASURE, SET_INTERVAL, RESET_BEANS, SET_ATTRIBUTES };

        private String name;

        private AgentCommand(String _name)
        {
            name = _name;
        }

        /// <summary>
        /// Returns a new command of this kind with NORMAL priority and no parameters.
        /// </summary>
        public Command getCommand()
        {
            return new Command(name, (int)CommandPriority.NORMAL, com.daltenor.util.Tools.currentTimeMillis(), new AgentAttribute[0], null);
        }

        public static bool isAgentCommand(Command command)
        {
            return find(command) != null;
        }

        /// <summary>
        /// Throws ArgumentException when the command name is none of the agent commands.
        /// </summary>
        public static AgentCommand valueOf(Command command)
        {
            AgentCommand result = find(command);
            if (result == null)
            {
                throw new ArgumentException("Not an agent command: " + (command == null ? "null" : command.command));
            }
            return result;
        }

        private static AgentCommand find(Command command)
        {
            if (command == null || command.command == null)
            {
                return null;
            }
            foreach (AgentCommand agentCommand in values)
            {
                if (agentCommand.name.Equals(command.command))
                {
                    return agentCommand;
                }
            }
            return null;
        }
    }
}
