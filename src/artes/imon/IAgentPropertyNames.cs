/*
 * Holds constant string keys, all sharing the daltenor.agent prefix, that name agent settings for
 * drives, service and sample rate.
 */
using System;

namespace com.daltenor.artes.imon
{
    internal class IAgentPropertyNames
    {
        public const String PROP_AGENT_DRIVES = "daltenor.agent.drives";
        public const String PROP_AGENT_SERVICE = "daltenor.agent.service";
        public const String PROP_AGENT_SAMPLERATE = "daltenor.agent.samplerate";
    }
}
