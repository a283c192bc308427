using System;
using System.IO;
using System.Text;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// A collection of helper methods used with NLog.
    /// </summary>
    public static class NLogHelper
    {
        /// <summary>
        /// Intended as the default minimum level for ConfigurateLogger callers.
        /// </summary>
        public static readonly LogLevel DefaultLogLevel = LogLevel.Error;

        /// <summary>
        /// Configurate this logger to log exceptions into the specified folder.
        /// </summary>
        /// <param name="logsFolder">The folder used to store the log files.</param>
        /// <param name="minLevel">The minimum log level.</param>
        public static void ConfigurateLogger(string logsFolder, LogLevel minLevel)
        {
            var target = new FileTarget
            {
                FileName = Path.Combine(logsFolder, "${shortdate}.log"),
                Layout = "${longdate}|${threadid}|${level:uppercase=true}|${logger}|${message}",
                Name = "lfile",
                ConcurrentWrites = true,
                Encoding = Encoding.UTF8
            };

            var config = new LoggingConfiguration();
            config.AddTarget("logfile", target);
            config.LoggingRules.Add(new LoggingRule("*", minLevel, target));

            // Replaces any existing configuration completely, then updates loggers that were
            // already created.
            LogManager.Configuration = config;
            LogManager.ReconfigExistingLoggers();
        }

        /// <summary>
        /// Log an exception with details.
        /// </summary>
        /// <param name="error">The exception instance.</param>
        public static void LogException(this Logger logger, Exception error)
        {
            // An AggregateException is split apart, so each inner exception is logged on its own.
            var aggregateError = error as AggregateException;
            if (aggregateError != null)
            {
                logger.LogAggregateException(aggregateError);
            }
            else
            {
                // TargetSite is read without a null check, so the exception passed in should have
                // been thrown.
                logger.Error(String.Format("Exception raised in {0}.{1}\r\n{2}", error.TargetSite.DeclaringType, error.TargetSite.Name, error));
            }
        }

        /// <summary>
        /// Log a fatal exception with details.
        /// </summary>
        /// <param name="error">The exception instance.</param>
        public static void LogFatalException(this Logger logger, Exception error)
        {
            logger.Fatal(String.Format("Exception raised in {0}.{1}\r\n{2}", error.TargetSite.DeclaringType, error.TargetSite.Name, error));
        }

        private static void LogAggregateException(this Logger logger, AggregateException error)
        {
            // Handle returns true for every inner exception, so nothing is rethrown. Nested
            // aggregates are handled recursively by LogException.
            error.Handle(e =>
                            {
                                logger.LogException(e);
                                return true;
                            });
        }
    }
}
