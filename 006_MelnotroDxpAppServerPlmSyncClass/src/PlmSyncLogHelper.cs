/*
 * Routes this service's log output through one NLog logger named "PlmSync", whose logging rule is
 * added once in the static constructor before the logger is fetched.
 */
using System;

using NLog;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.PlmSync.Classes
{
    public static class PlmSyncLogHelper
    {
        private static readonly Logger logger;

        static PlmSyncLogHelper()
        {
            NLogHelper.AddLoggingRule("PlmSync");
            logger = LogManager.GetLogger("PlmSync");
        }

        public static void Error(Exception ex)
        {
            // Exceptions are logged as the detail text built by NLogHelper rather than as the
            // exception object itself.
            logger.Error(NLogHelper.GetExceptionDetails(ex));
        }
        
        public static void Error(string text, params object[] args)
        {
            logger.Error(text, args);
        }

        public static void Debug(string text, params object[] args)
        {
            logger.Debug(text, args);
        }

        public static void Info(string text, params object[] args)
        {
            logger.Info(text, args);
        }

        public static void Trace(string text, params object[] args)
        {
            logger.Trace(text, args);
        }
    }
}
