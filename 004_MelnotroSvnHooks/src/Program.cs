/*
 * A Subversion post-commit hook that reads the commit just made and sends an XML record of it to
 * an event channel. Main parses the hook arguments and reads the revision's change info through
 * SvnLookClient. GetResultXml builds the record from the repository folder name, author, commit
 * time, log message and changed paths. SaveToPellelix posts the record's text after GetSessionId
 * logs in with the configured system account, so each run opens a new session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using SharpSvn;

namespace Melnotro.Svn.Hooks
{
    internal class SvnLogInfo
    {
        #region Public Properties

        public long Revision { get; set; }

        public string Author { get; set; }

        public DateTime Time { get; set; }

        public string Message { get; set; }
        #endregion 
    }


    internal class Program
    {
        #region Private Constants

        private const string PellelixChannelName = "svn";
        private const string InvalidConfFileErr = "Invalid configuration file format";
        #endregion 

        #region Private Methods

        /// <summary>
        /// The temp folder is created before LoadConfiguration is pointed at it, so the client
        /// reads its configuration from that folder.
        /// </summary>
        private static void ConfigSvnClient(SvnClientContext client)
        {
            var appDataFolder = Path.Combine(Path.GetTempPath(), "sharpsvn");
            if (!Directory.Exists(appDataFolder))
            {
                Directory.CreateDirectory(appDataFolder);
            }

            client.LoadConfiguration(appDataFolder, true);
        }

        private static void Main(string[] args)
        {
            SvnHookArguments hookArguments;

            var success = SvnHookArguments.ParseHookArguments(args, SvnHookType.PostCommit, false, out hookArguments);

            // Arguments that don't parse as a post-commit call end the run here with exit code 1,
            // before any repository access.
            if (!success)
            {
                Console.Error.WriteLine("Don`t run this programm directly!");
                Environment.Exit(1);
            }

            using (SvnLookClient client = new SvnLookClient())
            {
                ConfigSvnClient(client);

                SvnChangeInfoEventArgs e;
                // LookOrigin targets the repository path and revision from the hook arguments, and
                // e then carries the author, time, log message and changed paths.
                client.GetChangeInfo(hookArguments.LookOrigin, out e);

                // GetFileName keeps only the last path segment, so "/var/svn/project" gives
                // "project".
                var repoName = Path.GetFileName(hookArguments.RepositoryPath);
                var files = e.ChangedPaths.Select(m => m.Path).ToList();
                var author = e.Author;
                var time = e.Time;

                // time.ToString() uses the current culture, so the Date text depends on the host's
                // locale settings.
                var doc = GetResultXml(repoName, author, time.ToString(), e.LogMessage, files);

                SaveToPellelix(doc.OuterXml);
            }
        }

        private static void SaveToPellelix(string text)
        {
            PELLELIXClient client = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl);
            // The session id is set before PostEvents is called.
            client.SessionID = GetSessionId();
            // The record is posted as a single-item list to the channel named by PellelixChannelName.
            client.PostEvents(PellelixChannelName, new List<string>() { text }, 10);
        }

        private static string GetSessionId()
        {
            IDSClient client = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            var res = client.Login(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, true);
            return res.SessionId;
        }

        /// <summary>
        /// Builds a log element whose children are RepositoryName, Author, Date, Comment and Files,
        /// with one File per path in the given order. An empty sequence leaves Files empty, and
        /// text nodes escape markup characters found in the values.
        /// </summary>
        private static XmlDocument GetResultXml(string repositoryName, string author, string date, string comment, IEnumerable<string> files)
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            var root = doc.CreateElement("log");
            doc.AppendChild(root);
            var repoName = doc.CreateElement("RepositoryName");
            repoName.AppendChild(doc.CreateTextNode(repositoryName));
            root.AppendChild(repoName);
            var userName = doc.CreateElement("Author");
            userName.AppendChild(doc.CreateTextNode(author));
            root.AppendChild(userName);
            var dateTime = doc.CreateElement("Date");
            dateTime.AppendChild(doc.CreateTextNode(date));
            root.AppendChild(dateTime);
            var commit = doc.CreateElement("Comment");
            commit.AppendChild(doc.CreateTextNode(comment));
            root.AppendChild(commit);
            var filesNode = doc.CreateElement("Files");
            foreach (var file in files)
            {
                var fileNode = doc.CreateElement("File");
                fileNode.AppendChild(doc.CreateTextNode(file));
                filesNode.AppendChild(fileNode);
            }

            root.AppendChild(filesNode);
            return doc;
        }

        #endregion
    }
}
