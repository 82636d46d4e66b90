/*
 * Provides one process-wide MBeanServer, created when the type is initialized and returned on
 * every call.
 */
namespace com.daltenor.util.management
{
    internal class ManagementFactory
    {
        private static MBeanServer serverInstance = new MBeanServer();

        public static MBeanServer getPlatformMBeanServer()
        {
            return serverInstance;
        }
    }
}
