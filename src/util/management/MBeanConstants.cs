using System;

namespace com.daltenor.util.management
{

    /// <summary>This class defines all constants relating to the use of MBeans used
    /// to monitor ARTES software.
    /// </summary>
    internal class MBeanConstants
    {

        /// <summary>MBean Server domain for all MBeans related to the ARTES applications.</summary>
        public const System.String MBEAN_DOMAIN = "com.daltenor.management";

        /// <summary>MBean property type, when mbean represents the current process.</summary>
        public const System.String MBEAN_TYPE_PROCESS = "Process";
    }
}
