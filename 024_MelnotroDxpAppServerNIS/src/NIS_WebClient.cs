using System;
using System.ComponentModel;
using System.Net;

namespace Melnotro.DxpAppServer.NIS
{
    /// <summary>
    /// A WebClient for one download or upload of a file (NIS_Downloader, NIS_Uploader): one progress and one
    /// completion event for both directions; listed in NIS_PendingWebClients while the transfer runs.
    /// </summary>
    internal sealed class NIS_WebClient : WebClient
    {
        public event ProgressChangedEventHandler ProgressChanged;
        public event AsyncCompletedEventHandler TransferCompleted;

        public NIS_WebClient()
        {
            Status = "NotStarted";
            DownloadProgressChanged += (s, e) => OnProgress(e);
            UploadProgressChanged += (s, e) => OnProgress(e);
            DownloadFileCompleted += (s, e) => OnCompleted(e);
            UploadFileCompleted += (s, e) => OnCompleted(new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }

        public Uri Address { get; private set; }

        /// <summary>Download or Upload while running, then Completed, Failed or Canceled.</summary>
        public string Status { get; private set; }

        public int ProgressPercentage { get; private set; }

        public new void DownloadFileAsync(Uri address, string fileName)
        {
            Start(address, "Download");
            base.DownloadFileAsync(address, fileName);
        }

        public new void UploadFileAsync(Uri address, string fileName)
        {
            Start(address, "Upload");
            base.UploadFileAsync(address, fileName);
        }

        private void Start(Uri address, string direction)
        {
            Address = address;
            Status = direction;
            this.RegisterPendingClient();
        }

        private void OnProgress(ProgressChangedEventArgs e)
        {
            ProgressPercentage = e.ProgressPercentage;
            ProgressChanged?.Invoke(this, e);
        }

        private void OnCompleted(AsyncCompletedEventArgs e)
        {
            Status = e.Cancelled ? "Canceled" : e.Error != null ? "Failed" : "Completed";
            this.UnregisterPendingClient();
            TransferCompleted?.Invoke(this, e);
        }
    }
}
