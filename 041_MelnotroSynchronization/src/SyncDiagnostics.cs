/*
 * Reports the process's private memory in bytes and writes it to a trace-level log entry.
 */
namespace Melnotro.Synchronization
{
    using NLog;
    using System.Diagnostics;

    public static class SyncDiagnostics
    {
        public static long MemoryUsage
        {
            // Reads a fresh Process snapshot on each access.
            get { return Process.GetCurrentProcess().PrivateMemorySize64; }
        }

        public static void LogMemoryUsage()
        {
            logger.Trace("Memory usage: {0}", MemoryUsage);
        }

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    }
}
