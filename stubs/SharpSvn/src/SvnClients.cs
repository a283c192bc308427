// Stand-in for SharpSvn: SvnClient (over svn), SvnRepositoryClient (over svnadmin) and SvnLookClient (over svnlook).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using SharpSvn.Security;

namespace SharpSvn
{
    public class SvnClientContext : IDisposable
    {
        /// <summary>svn's configuration folder (--config-dir).</summary>
        internal string ConfigPath { get; private set; }

        public void LoadConfiguration(string path, bool ensurePath)
        {
            if (ensurePath) Directory.CreateDirectory(path);
            ConfigPath = path;
        }

        /// <summary>
        /// Nothing is held, so disposing does nothing. SharpSvn's clients free their native svn
        /// state here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>Runs the call, and reports a failure as args ask: thrown, or false with LastException set.</summary>
        internal static bool Invoke(SvnClientArgs args, Action call)
        {
            try
            {
                call();
                return true;
            }
            catch (SvnException ex)
            {
                args.LastException = ex;
                if (args.ThrowOnError) throw;
                return false;
            }
        }

        internal static Collection<SvnChangeItem> ChangeItems(IEnumerable<SvnChangeItem> items)
        {
            return new Collection<SvnChangeItem>(items.ToList());
        }

        internal static SvnItemAction ToAction(string code)
        {
            switch (code)
            {
                case "A": return SvnItemAction.Add;
                case "D": return SvnItemAction.Delete;
                case "R": return SvnItemAction.Replace;
                default: return SvnItemAction.Modify;
            }
        }

        internal static DateTime ToTime(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }
    }

    public class SvnClient : SvnClientContext
    {
        public SvnClient()
        {
            Authentication = new SvnAuthentication();
        }

        public SvnAuthentication Authentication { get; private set; }

        public bool GetLog(Uri target, SvnLogArgs args, out Collection<SvnLogEventArgs> logItems)
        {
            var items = new Collection<SvnLogEventArgs>();
            logItems = items;
            return Invoke(args, () =>
            {
                string range = args.Range.StartRevision.Arg + ":" + args.Range.EndRevision.Arg;
                var log = XDocument.Parse(Svn(target, "log", "--xml", "-v", "-r", range, SvnTools.ToUrl(target)));
                foreach (var entry in log.Root.Elements("logentry"))
                {
                    var paths = entry.Element("paths");
                    // Each logentry becomes one item. The copyfrom attributes are not read, so no
                    // changed item carries a copy source, unlike SharpSvn's SvnChangeItem. A
                    // missing date gives DateTime.MinValue, and a missing paths element gives null
                    // ChangedPaths.
                    items.Add(new SvnLogEventArgs
                    {
                        Revision = long.Parse((string)entry.Attribute("revision")),
                        Author = (string)entry.Element("author"),
                        Time = entry.Element("date") == null ? DateTime.MinValue : ToTime((string)entry.Element("date")),
                        LogMessage = (string)entry.Element("msg"),
                        ChangedPaths = paths == null ? null : ChangeItems(paths.Elements("path").Select(p => new SvnChangeItem
                        {
                            Path = p.Value,
                            Action = ToAction((string)p.Attribute("action")),
                            NodeKind = (string)p.Attribute("kind") == "dir" ? SvnItemKind.Directory
                                : (string)p.Attribute("kind") == "file" ? SvnItemKind.File : SvnItemKind.None
                        }))
                    });
                }
            });
        }

        public bool GetInfo(SvnTarget target, SvnInfoArgs args, out Collection<SvnInfoEventArgs> info)
        {
            var items = new Collection<SvnInfoEventArgs>();
            info = items;
            return Invoke(args, () =>
            {
                // The uri is null, so Svn passes no credentials from Authentication to this call,
                // while SharpSvn applies Authentication to info as well.
                var xml = XDocument.Parse(Svn(null, "info", "--xml", target.TargetName));
                // Only one empty SvnInfoEventArgs is added per entry, so info can be counted but
                // carries no fields. SharpSvn fills these from the working copy or repository.
                foreach (var entry in xml.Root.Elements("entry")) items.Add(new SvnInfoEventArgs());
            });
        }

        public bool RemoteCreateDirectory(Uri uri, SvnCreateDirectoryArgs args)
        {
            var options = new List<string> { "mkdir", "-m", args.LogMessage ?? "" };
            if (args.CreateParents) options.Add("--parents");
            options.Add(SvnTools.ToUrl(uri));
            return Invoke(args, () => Svn(uri, options.ToArray()));
        }

        public bool RemoteDelete(Uri uri, SvnDeleteArgs args)
        {
            var options = new List<string> { "delete", "-m", args.LogMessage ?? "" };
            if (args.Force) options.Add("--force");
            options.Add(SvnTools.ToUrl(uri));
            return Invoke(args, () => Svn(uri, options.ToArray()));
        }

        public bool RemoteMove(Uri sourceUri, Uri toUri, SvnMoveArgs args)
        {
            var options = new List<string> { "move", "-m", args.LogMessage ?? "" };
            if (args.Force) options.Add("--force");
            options.Add(SvnTools.ToUrl(sourceUri));
            options.Add(SvnTools.ToUrl(toUri));
            return Invoke(args, () => Svn(sourceUri, options.ToArray()));
        }

        /// <summary>Runs svn without prompts, with this client's configuration folder and credentials.</summary>
        private string Svn(Uri uri, params string[] args)
        {
            var options = new List<string> { "--non-interactive" };
            if (ConfigPath != null) options.AddRange(new[] { "--config-dir", ConfigPath });
            NetworkCredential credential = uri == null ? null : Authentication.DefaultCredentials?.GetCredential(uri, "Basic");
            if (credential != null)
                options.AddRange(new[] { "--username", credential.UserName, "--password", credential.Password, "--no-auth-cache" });
            return SvnTool.Run("svn", options.Concat(args));
        }
    }

    public class SvnRepositoryClient : SvnClientContext
    {
        public bool CreateRepository(string repositoryPath)
        {
            SvnTool.Run("svnadmin", new[] { "create", repositoryPath });
            return true;
        }

        public bool DumpRepository(string repositoryPath, Stream to, SvnDumpRepositoryArgs args)
        {
            string range = (args.Start ?? SvnRevision.Zero).Arg + ":" + (args.End ?? SvnRevision.Head).Arg;
            return Invoke(args, () => SvnTool.Run("svnadmin", new[] { "dump", "-q", "-r", range, repositoryPath }, null, to));
        }

        public bool LoadRepository(string repositoryPath, Stream from)
        {
            SvnTool.Run("svnadmin", new[] { "load", "-q", repositoryPath }, from);
            return true;
        }

        /// <summary>Loads the dump file at path from into the repository.</summary>
        public bool LoadRepository(string repositoryPath, string from, SvnLoadRepositoryArgs args)
        {
            var options = new List<string> { "load", "-q" };
            if (args.RunPostCommitHook) options.Add("--use-post-commit-hook");
            options.Add(repositoryPath);
            return Invoke(args, () =>
            {
                using (var stream = File.OpenRead(from)) SvnTool.Run("svnadmin", options, stream);
            });
        }
    }

    public class SvnLookClient : SvnClientContext
    {
        public bool GetChangeInfo(SvnLookOrigin lookOrigin, out SvnChangeInfoEventArgs changeInfo)
        {
            string revision = lookOrigin.Revision.ToString();
            var props = XDocument.Parse(SvnTool.Run("svnlook", new[] { "proplist", "--revprop", "-v", "--xml", "-r", revision, lookOrigin.RepositoryPath }))
                .Descendants("property").ToDictionary(p => (string)p.Attribute("name"), p => p.Value);
            // Each line of "svnlook changed" is the action, the property change, two spaces and the path
            // (a directory ends in "/").
            var changed = SvnTool.Run("svnlook", new[] { "changed", "-r", revision, lookOrigin.RepositoryPath })
                .Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => new SvnChangeItem
                {
                    Path = "/" + line.Substring(4).TrimEnd('/'),
                    Action = ToAction(line.Substring(0, 1)),
                    NodeKind = line.EndsWith("/") ? SvnItemKind.Directory : SvnItemKind.File
                });

            string value;
            changeInfo = new SvnChangeInfoEventArgs
            {
                Revision = lookOrigin.Revision,
                Author = props.TryGetValue("svn:author", out value) ? value : null,
                Time = props.TryGetValue("svn:date", out value) ? ToTime(value) : DateTime.MinValue,
                LogMessage = props.TryGetValue("svn:log", out value) ? value : null,
                ChangedPaths = ChangeItems(changed)
            };
            return true;
        }
    }
}
