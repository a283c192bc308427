/*
 * Turns a VCS commit log, given as an XML string, into notification parameters for a
 * project-commits event. The log's repository name and the directory of its first file select a
 * project through the repository. The author name is resolved to a user through the IDS client.
 * Any missing node, release-info file, unknown project or unknown user makes the result null. The
 * message text is a serialized dictionary of commit fields that includes a comma-separated list of
 * file names.
 */
using Melnotro.DxpAppServer.NotificationsCommon;
using Melnotro.DxpAppServer.NotificationsCommon.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Xml;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Classes.Parser
{
    public class VcsParser : IParsingStrategy
    {
        /// <summary>
        /// Repository object
        /// </summary>
        private Models.IRepository repository = null;
        /// <summary>
        /// IdsClient object
        /// </summary>
        private IDSClient idsClient = null;

        /// <summary>
        /// Get Notification Params
        /// </summary>
        public NotificationParams GetNotificationParams(Models.IRepository repository, IDSClient idsClient, dynamic contentJson, string spaceGuid)
        {
            // Stored in fields so the helper methods below can reach them, so an instance carries
            // state from its latest call.
            this.repository = repository;
            this.idsClient = idsClient;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the log are not fetched
            // while loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml((string)contentJson);

            XmlNode nodeRepository = xmlDoc.SelectSingleNode("/log/RepositoryName");
            XmlNode nodeAuthor = xmlDoc.SelectSingleNode("/log/Author");
            XmlNode nodeFiles = xmlDoc.SelectSingleNode("/log/Files");
            XmlNode nodeComment = xmlDoc.SelectSingleNode("/log/Comment");
            // A missing Comment node yields an empty string, which later leaves CreatorNote out of
            // the message.
            var comment = nodeComment != null ? nodeComment.InnerText : string.Empty;

            if (nodeRepository == null || nodeAuthor == null)
            {
                return null;
            }

            // The check is case-insensitive and runs over the whole Files text, so a file such as
            // Build.ReleaseInfo anywhere in the commit drops the notification.
            if (nodeFiles == null || nodeFiles.InnerText.ToUpperInvariant().Contains(".RELEASEINFO"))
            {
                return null;
            }

            // Only the first file's directory is used to pick the project.
            var project = GetProjectByDirectory(nodeRepository.InnerText, GetDirectoryPath(nodeFiles));

            if (project == null)
            {
                return null;
            }

            var user = GetUserByName(nodeAuthor.InnerText);

            if (user == null)
            {
                return null;
            }

            NotificationParams notifParams = new NotificationParams()
            {
                ObjectGuid = project.Guid,
                ObjectName = project.Hrid,
                AuthorGuid = user.UserId,
                EventKind = (int)EventTypeCommon.ProjectCommits,
                SpaceGuid = spaceGuid,
                CreatedAt = DateTime.UtcNow
            };

            // The message's CreatedAt comes from a separate UtcNow read, not from
            // notifParams.CreatedAt.
            notifParams.MessageText = GetMessageText(notifParams, comment, nodeFiles, DateTime.UtcNow, user);

            return notifParams;
        }

        protected string GetMessageText(NotificationParams notifParams, string comment, XmlNode xmlNodefiles, DateTime eventDate, IDS_User user)
        {
            Dictionary<string, string> contentFields = new Dictionary<string, string>();

            // ToString without a format uses the current culture's date format.
            contentFields.Add("CreatedAt", eventDate.ToString());
            contentFields.Add("CreatedByGuid", notifParams.AuthorGuid);
            contentFields.Add("CreatedByName", user.UserName);
            contentFields.Add("ProjectGuid", notifParams.ObjectGuid);
            contentFields.Add("ProjectHrid", notifParams.ObjectName);
            contentFields.Add("CommaSeparatedFiles", GetCommaSeparatedFilesByXml(xmlNodefiles));

            if (!string.IsNullOrEmpty(comment))
            {
                contentFields.Add("CreatorNote", comment);
            }

            return NotificationsCommonUtils.SerializeObject(contentFields);
        }

        /// <summary>
        /// Builds an HTML ul element with one li per file name. Appending a TagBuilder to InnerHtml
        /// uses its ToString markup.
        /// </summary>
        protected string GetFilesInfoByXml(XmlNode nodeFiles)
        {
            TagBuilder tb = new TagBuilder("ul");
            tb.AddCssClass("notifications-vcsplugin-filelist");

            foreach (XmlNode node in nodeFiles.ChildNodes)
            {
                tb.InnerHtml += new TagBuilder("li")
                {
                    InnerHtml = Path.GetFileName(node.InnerText)
                };
            }

            return tb.ToString();
        }

        protected string GetCommaSeparatedFilesByXml(XmlNode nodeFiles)
        {
            var filesList = new List<string>();
            foreach (XmlNode node in nodeFiles.ChildNodes)
            {
                filesList.Add(Path.GetFileName(node.InnerText));
            }
            // Directory parts are stripped: children \Proj\a.cs and \Proj\b.cs give "a.cs,b.cs",
            // and no children give an empty string.
            return string.Join(",", filesList);
        }

        /// <summary>
        /// Get project by repository name and directory name
        /// </summary>
        protected TblProject GetProjectByDirectory(string repositoryName, string directoryName)
        {
            // Empty names return null without querying the repository, and the caller treats that
            // as no matching project.
            if (string.IsNullOrEmpty(repositoryName) || string.IsNullOrEmpty(directoryName))
            {
                return null;
            }

            return repository.GetProjectByDirectory(repositoryName, directoryName);
        }

        /// <summary>
        /// Get directory path
        /// </summary>
        protected string GetDirectoryPath(XmlNode filesNode)
        {
            if (filesNode == null || filesNode.ChildNodes.Count == 0)
            {
                return string.Empty;
            }

            // Example: \Proj\src\a.cs gives \Proj\src, and trimming the leading backslashes leaves
            // Proj\src. A root path gives null and therefore an empty string.
            string filePath = Path.GetDirectoryName(filesNode.ChildNodes[0].InnerText);

            return (filePath != null) ? filePath.TrimStart('\\') : string.Empty;
        }

        /// <summary>
        /// Get user by name
        /// </summary>
        protected IDS_User GetUserByName(string name)
        {
            // An empty author name returns null, so the notification is dropped before the IDS
            // client is called.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            return idsClient.GetUserByName(name);
        }
    }
}
