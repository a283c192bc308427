/*
 * Keeps a process-wide set of web clients that are mid-download or mid-upload and writes their
 * status, progress and address to the debug log every five minutes. Clients join and leave through
 * the two extension methods. The timer started in the static constructor reads the set from a pool
 * thread, so all access goes through a synchronized collection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NLog;

namespace Melnotro.DxpAppServer.NIS
{
    static class NIS_PendingWebClients
    {
        private const int LogClientsPeriod = 300000;  // 5 min

        private static readonly Logger logger;
        private static readonly System.Collections.Generic.SynchronizedCollection<NIS_WebClient> webClients;
        private static readonly System.Timers.Timer logClientsTimer;

        static NIS_PendingWebClients()
        {
            logger = LogManager.GetCurrentClassLogger();
            webClients = new System.Collections.Generic.SynchronizedCollection<NIS_WebClient>();
            logClientsTimer = new System.Timers.Timer(LogClientsPeriod);
            logClientsTimer.Elapsed += LogClientsTimer_Elapsed;
            logClientsTimer.Enabled = true;
        }

        public static void RegisterPendingClient(this NIS_WebClient webClient)
        {
            webClients.Add(webClient);
        }

        public static void UnregisterPendingClient(this NIS_WebClient webClient)
        {
            webClients.Remove(webClient);
        }

        private static void LogClientsTimer_Elapsed(object source, System.Timers.ElapsedEventArgs e)
        {
            System.Text.StringBuilder dbgMsg = new System.Text.StringBuilder("Pending downloads/uploads:" + Environment.NewLine);
            // Holding SyncRoot for the whole loop stops Add and Remove from changing the
            // collection mid-enumeration, because they take the same lock.
            lock (webClients.SyncRoot)
            {
                // With no pending clients nothing is logged, not even the header line.
                if (webClients.Count == 0)
                {
                    return;
                }
                foreach (var webClient in webClients)
                {
                    dbgMsg.AppendLine(webClient.GetState());
                }
            }
            // Trim removes the trailing newline left by the last AppendLine.
            logger.Debug(dbgMsg.ToString().Trim());
        }

        private static string GetState(this NIS_WebClient webClient)
        {
            // Produces one line per client: a client at 40 percent gives "<status> (40%):
            // <address>".
            return string.Format("{0} ({1}%): {2}", webClient.Status, webClient.ProgressPercentage, webClient.Address.ToString());
        }
    }
}
