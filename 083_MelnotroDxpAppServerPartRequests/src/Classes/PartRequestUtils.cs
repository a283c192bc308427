/*
 * Helpers for the part request app. They read named values from task key/value arrays and build
 * "PR-" display ids. They convert dates between the yyyy-MM-dd form and the round-trip "O" form,
 * and build service URLs from the app server configuration. Service clients and the download URL
 * use the current user's session id from IDSUtils. Every URL passes through
 * ShellUtils.ReplaceLocalhostInUrl.
 */
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.Shell.Classes;

namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes
{
    public static class PartRequestUtils
    {
        /// <summary>
        /// "O" is the .NET round-trip format. A date parsed without a kind comes out with time
        /// 00:00:00.0000000 and no offset suffix.
        /// </summary>
        private const string DateTimeFormat = "O";

        /// <summary>
        /// Keys are matched ignoring case, and the first match wins. A missing key gives an empty
        /// string, not null.
        /// </summary>
        public static string GetTaskKeyValuePairValue(this TaskKeyValuePair[] fields, string fieldValue)
        {
            var field = fields.FirstOrDefault(m => m.Key.Equals(fieldValue, StringComparison.InvariantCultureIgnoreCase));
            if (field != null)
            {
                return field.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Asks the Tasks service which users may be assigned to this PartRequest task. A null
        /// reply or null user list gives an empty dictionary. ToDictionary throws if the same key
        /// comes back twice.
        /// </summary>
        public static Dictionary<string, string> GetLbrarianUsers(string taskGuid)
        {
            var taskService = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl) { SessionId = IDSUtils.CurrentUser().SessionID };

            var allowedUsers = taskService.GetAllowedAssigns(TaskType.PartRequest, taskGuid);
            if (allowedUsers == null || allowedUsers.Users == null)
            {
                return new Dictionary<string, string>();
            }

            return allowedUsers.Users.ToDictionary(m => m.Key, m => m.Value);
        }

        /// <summary>
        /// Returns the setting value exactly as the settings service gives it.
        /// </summary>
        public static string GetLibrariansGroupGuid()
        {
            var settingsService = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServiceUrl, IDSUtils.CurrentUser().SessionID);
            var librarianGroupRole = settingsService.GetSetting("TASK.PartRequest.LibrariansRoleGuid");

            return librarianGroupRole;
        }

        /// <summary>
        /// An Id field of "42" gives "PR-42". A null task, null fields, or an empty or missing Id
        /// all give "PR-???".
        /// </summary>
        public static string GetTaskId(this TaskExt task)
        {
            if (task == null || task.AdditionalFields == null)
            {
                return "PR-???";
            }

            string id = GetTaskKeyValuePairValue(task.AdditionalFields, "Id");
            
            if (!string.IsNullOrEmpty(id))
            {
                return string.Format("PR-{0}", id);
            }

            return "PR-???";
        }

        /// <summary>
        /// Null or empty input gives an empty string. Anything that is not exactly yyyy-MM-dd
        /// throws FormatException.
        /// </summary>
        public static string StringDateToParam(string strDate)
        {
            if (string.IsNullOrEmpty(strDate))
            {
                return string.Empty;
            }

            var date = DateTime.ParseExact(strDate, "yyyy-MM-dd",
                                           System.Globalization.CultureInfo.InvariantCulture);
            var param = date.ToString(DateTimeFormat);

            return param;
        }

        /// <summary>
        /// This reverses StringDateToParam. The input must match the "O" pattern exactly, and the
        /// time of day is dropped.
        /// </summary>
        public static string ParamToStringDate(string strDate)
        {
            if (string.IsNullOrEmpty(strDate))
            {
                return string.Empty;
            }
            
            return DateTime.ParseExact(strDate,DateTimeFormat,
                                            System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// The fragment "#Revision/{guid}/Full" is added straight onto the configured vault
        /// explorer URL. An empty guid gives an empty string.
        /// </summary>
        public static string MakePartUri(string guid)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return string.Empty;
            }

            string vaultServiceUrl = AppsServerConfigWrapper.Instance.VaultExplorerUrl;
            var uri = string.Format("{0}#Revision/{1}/Full", vaultServiceUrl, guid);

            return ShellUtils.ReplaceLocalhostInUrl(uri);
        }

        public static string GetDownloadAttachmentUri()
        {
            // Stripping "TasksService.asmx" leaves the service base folder, so
            // ".../TasksService.asmx" becomes ".../api/Attachments/Download". The result ends in
            // "id=", so callers add the attachment id at the end.
            var url = AppsServerConfigWrapper.Instance.TasksServiceUrl.Replace("TasksService.asmx", string.Empty);
            var tweakedUrl = string.Format("{0}api/Attachments/Download?sessionId={1}&id=",
                                           url,
                                           IDSUtils.CurrentUser().SessionID);

            return ShellUtils.ReplaceLocalhostInUrl(tweakedUrl);
        }

        /// <summary>
        /// Uses the same base as the download URL but carries no session id.
        /// </summary>
        public static string GetBeginUploadAttachmentUri()
        {
            var url = AppsServerConfigWrapper.Instance.TasksServiceUrl.Replace("TasksService.asmx", string.Empty);
            var tweakedUrl = string.Format("{0}api/Attachments/BeginUpload", url);
            return ShellUtils.ReplaceLocalhostInUrl(tweakedUrl);
        }

        /// <summary>
        /// Same base again, without a session id.
        /// </summary>
        public static string GetUploadAttachmentUri()
        {
            var url = AppsServerConfigWrapper.Instance.TasksServiceUrl.Replace("TasksService.asmx", string.Empty);
            var tweakedUrl = string.Format("{0}api/Attachments/Upload", url);
            return ShellUtils.ReplaceLocalhostInUrl(tweakedUrl);
        }
    }
}
