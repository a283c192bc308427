/*
 * Keeps one lazily created helper that runs NotificationsManager.SendEmails on a repeating
 * interval while SMTP configuration enables mail. The loop is tied to a cancellation token source:
 * Stop cancels it, and Reset cancels it, swaps in a fresh source, reloads configuration and starts
 * again.
 */
using System.Threading;
using Melnotro.DxpAppServer.NotificationsCommon;

namespace Melnotro.DxpAppServer.NotificationsService.Classes
{
    public class EmailHelper
    {
        private EmailHelper() { }
        private static readonly object LockObj = new object();
        private static volatile EmailHelper instance;
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Returns EmailHelper Singleton instance.
        /// </summary>
        public static EmailHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (LockObj)
                    {
                        // A second check inside the lock stops two threads that both saw null from
                        // each creating an instance.
                        if (instance == null)
                        {
                            instance = new EmailHelper();
                        }
                    }
                }
                return instance;
            }
        }

        public void Reset()
        {
            cancellationTokenSource.Cancel();
            // A cancelled source stays cancelled, so reusing it would hand the restarted task an
            // already-cancelled token.
            cancellationTokenSource = new CancellationTokenSource();
            SmtpConfiguration.Reset();
            SendEmails();
        }

        public void Stop()
        { cancellationTokenSource.Cancel(); }

        public void SendEmails()
        {
            if (SmtpConfiguration.Instance.SendMailEnabled)
            {
                PeriodicTaskFactory.Start(
                    NotificationsManager.SendEmails,
                    SmtpConfiguration.Instance.CheckMailIntervalInMs,
                    cancelToken: cancellationTokenSource.Token,
                    synchronous: true);
            }
        }
    }
}
