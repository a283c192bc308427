using System;
using System.Text;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Melnotro.NetConfiguration.Classes
{
    /// <summary>
    /// Logging of the App Server's applications over NLog: each application logs to
    /// &lt;DataPath&gt;/logs/&lt;application&gt;/&lt;date&gt;.log at the level of LocalVault.ini [General] LogLevel.
    /// </summary>
    public static class NLogHelper
    {
        private const string Layout = "${longdate}|${threadid}|${level:uppercase=true}|${logger}|${message}${onexception:${newline}${exception:format=tostring}}";
        private static readonly object configLock = new object();
        private static Logger logger = LogManager.GetLogger("Melnotro");

        /// <summary>
        /// Sends every logger's messages to the application's log folder; the helper's own messages are written
        /// under the application's name.
        /// </summary>
        public static void ConfigurateLogger(string appName)
        {
            AddRule(appName, "*");
            logger = LogManager.GetLogger(appName);
        }

        /// <summary>
        /// Sends the messages of the logger named <paramref name="loggerName"/> to a log folder of its own.
        /// </summary>
        public static void AddLoggingRule(string loggerName)
        {
            AddRule(loggerName, loggerName);
        }

        private static void AddRule(string folderName, string loggerNamePattern)
        {
            lock (configLock)
            {
                var config = LogManager.Configuration;
                var isNew = config == null;
                if (isNew)
                {
                    config = new LoggingConfiguration();
                }
                var targetName = "file_" + folderName;
                if (config.FindTargetByName(targetName) == null)
                {
                    var target = new FileTarget(targetName)
                    {
                        FileName = System.IO.Path.Combine(AppsServerConfigWrapper.Instance.GetDataPath("logs", folderName), "${shortdate}.log"),
                        Layout = Layout,
                        Encoding = Encoding.UTF8,
                        ConcurrentWrites = true
                    };
                    config.AddTarget(target);
                    config.LoggingRules.Add(new LoggingRule(loggerNamePattern, GetMinLevel(), target));
                }
                if (isNew)
                {
                    LogManager.Configuration = config;
                }
                else
                {
                    LogManager.ReconfigExistingLoggers();
                }
            }
        }

        private static LogLevel GetMinLevel()
        {
            try
            {
                var level = AppsServerConfigWrapper.Instance.LogLevel;
                return string.IsNullOrEmpty(level) ? LogLevel.Info : LogLevel.FromString(level);
            }
            catch (ArgumentException)
            {
                return LogLevel.Info;
            }
        }

        /// <summary>
        /// The exception with its type, message, stack trace and inner exceptions, after a line break.
        /// </summary>
        public static string GetExceptionDetails(Exception exception)
        {
            return exception == null ? string.Empty : Environment.NewLine + exception;
        }

        public static void Trace(string message, params object[] args)
        {
            Write(LogLevel.Trace, message, args);
        }

        public static void Debug(string message, params object[] args)
        {
            Write(LogLevel.Debug, message, args);
        }

        public static void Info(string message, params object[] args)
        {
            Write(LogLevel.Info, message, args);
        }

        public static void Warn(string message, params object[] args)
        {
            Write(LogLevel.Warn, message, args);
        }

        public static void Error(string message, params object[] args)
        {
            Write(LogLevel.Error, message, args);
        }

        public static void Error(string message, Exception exception)
        {
            logger.Error(exception, message);
        }

        public static void Error(Exception exception)
        {
            logger.Error(exception, exception == null ? string.Empty : exception.Message);
        }

        /// <summary>
        /// A message without arguments is written as it is (braces and all); with arguments it is a format string.
        /// </summary>
        private static void Write(LogLevel level, string message, object[] args)
        {
            if (args == null || args.Length == 0)
            {
                logger.Log(level, message);
            }
            else
            {
                logger.Log(level, message, args);
            }
        }
    }
}
