/*
 * Form binding model for uploading one file to the task named by its guid.
 */
using System.Web;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    public class UploadFileViewModel
    {
        public string TaskGuid { get; set; }

        public HttpPostedFileBase File { get; set; }
    }
}
