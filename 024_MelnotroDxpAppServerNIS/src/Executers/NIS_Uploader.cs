/*
 * Wraps NIS_WebClient to upload one file to a URL in the background while tracking progress and
 * the final status. Upload starts the transfer only once, and the client's completion callback
 * sets Canceled, Failed or Success. statusLock serializes Upload, Cancel, Finished and the
 * completion handler, so a cancel and a completion cannot interleave their status changes. Data is
 * an object the caller attaches and reads back unchanged.
 */
using Melnotro.NetConfiguration.Classes;
using System;
using System.ComponentModel;

namespace Melnotro.DxpAppServer.NIS.Executers
{
    internal sealed class NIS_Uploader
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards Status between the caller's threads and the web client's completion callback.
        /// </summary>
        private readonly object statusLock = new object();

        private Uri uri;
        private string filePath;
        private NIS_WebClient webClient;

        //--- Constructors ---

        public NIS_Uploader(string uploadUrl, string filePath, object data = null)
        {
            // The handlers are attached before any upload can start, so no progress or completion
            // event is missed.
            webClient = new NIS_WebClient();
            webClient.ProgressChanged += UploadProgressChanged;
            webClient.TransferCompleted += UploadFileCompleted;

            // A malformed URL makes the Uri constructor throw here, before any upload is started.
            uri = new Uri(uploadUrl);
            this.filePath = filePath;

            ProgressPercentage = 0;
            Status = UploadStatus.NotStarted;

            this.Data = data;
        }

        //--- Properties ---

        public int ProgressPercentage { get; private set; }

        public UploadStatus Status { get; private set; }
        public string ErrorMsg { get; private set; }
        public object Data { get; private set; }

        public bool Finished
        {
            get
            {
                lock (statusLock)
                {
                    // Any status other than NotStarted or InProgress counts as finished.
                    return Status != UploadStatus.NotStarted && Status != UploadStatus.InProgress;
                }
            }
        }

        //--- Methods ---

        public void Upload()
        {
            lock (statusLock)
            {
                // An upload starts only from NotStarted. Repeated calls, or a call after Cancel,
                // do nothing.
                if (Status == UploadStatus.NotStarted)
                {
                    logger.Debug("Start upload: {0}", uri.OriginalString);

                    Status = UploadStatus.InProgress;
                    webClient.UploadFileAsync(uri, filePath);
                }
            }
        }

        public void Cancel()
        {
            lock (statusLock)
            {
                // A running upload is only asked to stop; Status changes later, when the
                // completion callback reports Cancelled.
                if (Status == UploadStatus.InProgress)
                {
                    webClient.CancelAsync();
                }
                else if (Status == UploadStatus.NotStarted)
                {
                    // An upload that never started is marked canceled at once, so a later Upload
                    // call does nothing.
                    Status = UploadStatus.Canceled;
                }
            }
        }

        //--- Events ---

        private void UploadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            lock (statusLock)
            {
                // Cancellation is checked before the error, so a canceled transfer ends as
                // Canceled even if it also reports an error.
                if (e.Cancelled)
                {
                    logger.Debug("Upload cancelled: {0}", uri.OriginalString);

                    Status = UploadStatus.Canceled;
                    return;
                }

                if (e.Error != null)
                {
                    logger.Error("Upload failed: {0}{1}", uri.OriginalString, NLogHelper.GetExceptionDetails(e.Error));

                    Status = UploadStatus.Failed;
                    ErrorMsg = e.Error.Message;
                    return;
                }

                logger.Debug("Upload succeeded: {0}", uri.OriginalString);
                Status = UploadStatus.Success;

                // clean up event listeners (mitigate memory leaks)
                webClient.Dispose();
            }
        }

        private void UploadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Written without the lock; it holds whatever percentage the client last reported.
            ProgressPercentage = e.ProgressPercentage;
        }

    }
}
