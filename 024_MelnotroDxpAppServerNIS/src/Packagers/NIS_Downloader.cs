/*
 * Wraps a single asynchronous file download to a local path and exposes its progress, outcome and
 * error text for polling by other threads. Download, Cancel and the completion handler all change
 * Status under statusLock, so Finished always gives a consistent view. Data carries a
 * caller-supplied tag that lets callers group downloaders, for example per task item.
 */
using System;
using System.ComponentModel;
using NLog;

namespace Melnotro.DxpAppServer.NIS.Packagers
{
    // wrapper class for WebClient for concurrent downloads
    sealed class NIS_Downloader
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public int ProgressPercentage { get; private set; }
        public DownloadStatus Status { get; private set; }
        public string ErrorMsg { get; private set; }
        /// <summary>
        /// Kept only so callers can select downloaders by reference; the download itself never uses
        /// it.
        /// </summary>
        public object Data { get; private set; }  // save reference to any external data

        Uri uri;
        string filePath;
        NIS_WebClient webClient;

        private readonly System.Object statusLock = new System.Object();

        /// <summary>
        /// True once the download has reached any end state: Success, Failed or Canceled.
        /// </summary>
        public bool Finished
        {
            get
            {
                // lock for race condition
                lock (statusLock) return Status != DownloadStatus.NotStarted && Status != DownloadStatus.InProgress;
            }
        }

        /// <summary>
        /// Only wires up the client and parses the URL; a malformed URL throws here from the Uri
        /// constructor. No transfer starts until Download is called.
        /// </summary>
        public NIS_Downloader(string downloadUrl, string filePath, object data = null)
        {
            webClient = new NIS_WebClient();
            webClient.ProgressChanged += new ProgressChangedEventHandler(DownloadProgressChanged);
            webClient.TransferCompleted += new AsyncCompletedEventHandler(DownloadFileCompleted);
            this.uri = new Uri(downloadUrl);
            this.filePath = filePath;
            this.ProgressPercentage = 0;
            this.Status = DownloadStatus.NotStarted;
            this.Data = data;
        }

        /// <summary>
        /// Only a NotStarted downloader starts, so repeated calls, or a call after Cancel, do
        /// nothing.
        /// </summary>
        public void Download()
        {
            lock (statusLock)
            {
                if (Status == DownloadStatus.NotStarted)
                {
                    logger.Debug("Start download: {0}", uri.OriginalString);
                    Status = DownloadStatus.InProgress;
                    webClient.DownloadFileAsync(uri, filePath);
                }
            }
        }

        /// <summary>
        /// An in-progress transfer is only asked to stop, and Status changes later in
        /// DownloadFileCompleted. A not-started one becomes Canceled immediately. Downloads that
        /// have already finished are left unchanged.
        /// </summary>
        public void Cancel()
        {
            lock (statusLock)
            {
                // send cancel request
                if (Status == DownloadStatus.InProgress)
                {
                    webClient.CancelAsync();
                    return;
                }

                // set canceled - avoid race condition in main monitor thead if we call this method twice
                if (Status == DownloadStatus.NotStarted)
                {
                    Status = DownloadStatus.Canceled;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles the client's TransferCompleted event. Cancellation is checked first, so a
        /// cancelled transfer reports Canceled even if an error was also set.
        /// </summary>
        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            lock (statusLock)
            {
                // cancelled
                if (e.Cancelled)
                {
                    logger.Debug("Download cancelled: {0}", uri.OriginalString);
                    Status = DownloadStatus.Canceled;
                    return; // don't care about other flags on cancelled (for now)
                }

                // failed
                if (e.Error != null)
                {
                    logger.Error("Download failed: {0}{1}", uri.OriginalString, Melnotro.NetConfiguration.Classes.NLogHelper.GetExceptionDetails(e.Error));
                    Status = DownloadStatus.Failed;
                    ErrorMsg = e.Error.Message;
                    return;
                }

                logger.Debug("Download succeeded: {0}", uri.OriginalString);
                Status = DownloadStatus.Success;
                webClient.Dispose();
            }
        }

        /// <summary>
        /// Stores the latest percentage reported by the client; the value is written without taking
        /// the lock.
        /// </summary>
        private void DownloadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressPercentage = e.ProgressPercentage;
        }
    }
}
