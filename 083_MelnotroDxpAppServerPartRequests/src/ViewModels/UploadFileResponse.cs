/*
 * API response for a file upload, carrying attachment items for the uploaded files.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    public class UploadFileResponse : ApiBaseResponse
    {
        /// <summary>
        /// Starts as a success with an empty message, so it reports success unless Status is later
        /// set false.
        /// </summary>
        public UploadFileResponse()
        {
            Message = string.Empty;
            Status = true;
        }

        public List<AttachmentItem> Files { get; set; }
    }
}
