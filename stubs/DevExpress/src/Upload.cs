// Stand-in for DevExpress UploadControl (MVC extension) and its server side: the control is a file input named
// after the control (its callback address in data-callback-url; the page's script posts the chosen file there).
// UploadControlExtension.GetUploadedFiles reads the request's files of that name, checks them against the
// validation settings (extension, size), calls the FileUploadComplete handler for each (its sender resolves
// URLs, as the control does) and answers the callback with the handler's CallbackData, or HTTP 400 with the
// validation error.
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using DevExpress.Web.ASPxUploadControl;

namespace DevExpress.Web.ASPxUploadControl
{
    public class ValidationSettings
    {
        public string[] AllowedFileExtensions { get; set; }
        public long MaxFileSize { get; set; }
    }

    public class UploadedFile
    {
        private readonly HttpPostedFileBase file;

        internal UploadedFile(HttpPostedFileBase file, ValidationSettings validation)
        {
            this.file = file;
            FileName = Path.GetFileName(file.FileName);
            var extensions = validation == null ? null : validation.AllowedFileExtensions;
            if (extensions != null && extensions.Length > 0 &&
                !extensions.Any(x => string.Equals(x, Path.GetExtension(FileName), StringComparison.OrdinalIgnoreCase)))
            {
                ErrorText = "Invalid file extension: allowed " + string.Join(", ", extensions);
            }
            else if (validation != null && validation.MaxFileSize > 0 && file.ContentLength > validation.MaxFileSize)
            {
                ErrorText = "The file is larger than " + validation.MaxFileSize + " bytes";
            }
        }

        public string FileName { get; private set; }
        public long ContentLength { get { return file.ContentLength; } }
        public bool IsValid { get { return ErrorText == null; } }
        internal string ErrorText { get; private set; }

        public void SaveAs(string fileName)
        {
            file.SaveAs(fileName);
        }
    }

    public class FileUploadCompleteEventArgs : EventArgs
    {
        public FileUploadCompleteEventArgs(UploadedFile uploadedFile)
        {
            UploadedFile = uploadedFile;
            IsValid = uploadedFile.IsValid;
            ErrorText = uploadedFile.ErrorText;
        }

        public UploadedFile UploadedFile { get; private set; }
        public string CallbackData { get; set; }
        public bool IsValid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void FileUploadCompleteEventHandler(object sender, FileUploadCompleteEventArgs e);
}

namespace DevExpress.Web.Mvc
{
    public class UploadControlSettings : SettingsBase
    {
        public ValidationSettings ValidationSettings { get; } = new ValidationSettings();
        public bool ShowUploadButton { get; set; }
    }

    /// <summary>The upload control being processed (the sender of FileUploadComplete); it resolves URLs as a control does.</summary>
    public class MVCxUploadControl : System.Web.UI.IUrlResolutionService
    {
        internal MVCxUploadControl(string name) { Name = name; }

        public string Name { get; private set; }

        /// <summary>
        /// Gives an application-absolute path, so "~/Files/a.txt" becomes "/app/Files/a.txt" under
        /// an application at /app. System.Web's Control.ResolveClientUrl instead returns a path
        /// relative to the current request, and it accepts a plain relative path such as "a.txt",
        /// which VirtualPathUtility.ToAbsolute rejects with an exception.
        /// </summary>
        public string ResolveClientUrl(string relativeUrl)
        {
            return VirtualPathUtility.ToAbsolute(relativeUrl);
        }
    }

    public class UploadControlExtension : ExtensionBase
    {
        public UploadControlExtension(UploadControlSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        /// <summary>
        /// Writes only a bare file input named after the control, plus an optional plain button,
        /// whereas DevExpress renders its own upload widget with its client script.
        /// </summary>
        protected override void RenderControl(TextWriter w)
        {
            var settings = (UploadControlSettings)Settings;
            var extensions = settings.ValidationSettings.AllowedFileExtensions;
            WriteBeginTag(w, "input", "dx-uploadcontrol", "type", "file", "name", settings.Name,
                "accept", extensions == null ? null : string.Join(",", extensions));
            if (settings.ShowUploadButton) w.Write("<button type=\"button\" class=\"dx-upload-button\" data-for=\"{0}\">Upload</button>", Encode(settings.Name));
        }

        public static UploadedFile[] GetUploadedFiles(string name, ValidationSettings validationSettings, FileUploadCompleteEventHandler fileUploadCompleteHandler)
        {
            var context = new HttpContextWrapper(HttpContext.Current);
            var files = context.Request.Files;
            var uploaded = Enumerable.Range(0, files.Count)
                .Where(i => files.AllKeys[i] == name && files[i] != null && !string.IsNullOrEmpty(files[i].FileName))
                .Select(i => new UploadedFile(files[i], validationSettings)).ToArray();

            var sender = new MVCxUploadControl(name);
            var response = context.Response;
            foreach (var file in uploaded)
            {
                var e = new FileUploadCompleteEventArgs(file);
                if (fileUploadCompleteHandler != null) fileUploadCompleteHandler(sender, e);
                if (!e.IsValid || !file.IsValid)
                {
                    response.StatusCode = 400;
                    response.Write(e.ErrorText ?? file.ErrorText);
                    return uploaded;
                }
                response.ContentType = "text/plain";
                response.Write(e.CallbackData);
            }
            return uploaded;
        }
    }
}
