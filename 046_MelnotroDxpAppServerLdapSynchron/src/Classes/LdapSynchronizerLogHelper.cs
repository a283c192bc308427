/*
 * Sends the LDAP synchronization's log messages to one NLog logger named "LdapSynchronization".
 * The static constructor adds that logging rule through NLogHelper before the logger is fetched,
 * so the rule exists before the first message.
 */
using System;
using NLog;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    public static class LdapSynchronizerLogHelper
    {
        private static readonly Logger logger;

        static LdapSynchronizerLogHelper()
        {
            NLogHelper.AddLoggingRule("LdapSynchronization");
            logger = LogManager.GetLogger("LdapSynchronization");
        }

        /// <summary>
        /// Logs the exception details that NLogHelper builds, not just the message.
        /// </summary>
        public static void Error(Exception ex)
        {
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
    }
}
