/*
 * Static logging facade over NLog. Init adds a file target with a "date|LEVEL|message" layout and
 * routes Info and above from every logger to it. Error and Info write through the logger named
 * after this class.
 */
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Common
{
    public static class Logger
    {
        public static void Init(string fileName)
        {
            if(LogManager.Configuration == null)
                LogManager.Configuration = new LoggingConfiguration();

            var target = new FileTarget
                {
                    FileName = fileName,
                    Layout = "${date}|${level:uppercase=true}|${message}",
                    ConcurrentWrites = true
                };
            
            // Each call appends another rule, so calling Init twice writes each message to both
            // targets.
            LogManager.Configuration.AddTarget("TorbetorConfig", target);
            LogManager.Configuration.LoggingRules.Add(new LoggingRule("*", LogLevel.Info, target));
            // Makes loggers created before Init pick up the new rule.
            LogManager.ReconfigExistingLoggers();
        }

        public static void Error(string text)
        {
            // GetCurrentClassLogger is called here, so entries are always logged under
            // Common.Logger.
            LogManager.GetCurrentClassLogger().Error(text);
        }

        public static void Info(string text)
        {
            LogManager.GetCurrentClassLogger().Info(text);
        }
    }
}
