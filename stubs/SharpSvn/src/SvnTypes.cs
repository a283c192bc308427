// Stand-in for SharpSvn: the revisions, targets, argument and result types that 065 SvnLib and 004 Svn.Hooks use.
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace SharpSvn
{
    /// <summary>
    /// Only Number and Head exist here; SharpSvn's SvnRevisionType also has kinds such as None,
    /// Base, Working, Committed and Previous.
    /// </summary>
    public enum SvnRevisionType
    {
        Number,
        Head
    }

    public class SvnRevision
    {
        private readonly long number;
        private readonly SvnRevisionType type;

        /// <summary>
        /// This takes an int here, while SharpSvn's constructor takes a long.
        /// </summary>
        public SvnRevision(int revision)
        {
            number = revision;
            type = SvnRevisionType.Number;
        }

        public SvnRevision(SvnRevisionType revisionType)
        {
            type = revisionType;
        }

        public static SvnRevision Zero
        {
            get { return new SvnRevision(0); }
        }

        public static SvnRevision Head
        {
            get { return new SvnRevision(SvnRevisionType.Head); }
        }

        /// <summary>The revision as svn's -r option takes it.</summary>
        internal string Arg
        {
            get { return type == SvnRevisionType.Head ? "HEAD" : number.ToString(); }
        }
    }

    public class SvnRevisionRange
    {
        public SvnRevisionRange(SvnRevision start, SvnRevision end)
        {
            StartRevision = start;
            EndRevision = end;
        }

        public SvnRevision StartRevision { get; private set; }
        public SvnRevision EndRevision { get; private set; }
    }

    public abstract class SvnTarget
    {
        public abstract string TargetName { get; }

        public static SvnTarget FromUri(Uri uri)
        {
            return new SvnUriTarget(uri);
        }
    }

    public class SvnUriTarget : SvnTarget
    {
        private readonly Uri uri;

        public SvnUriTarget(Uri uri)
        {
            this.uri = uri;
        }

        public override string TargetName
        {
            get { return SvnTools.ToUrl(uri); }
        }
    }

    public static class SvnTools
    {
        public static string GetNormalizedFullPath(string path)
        {
            string full = Path.GetFullPath(path);
            return full.Length > 1 ? full.TrimEnd(Path.DirectorySeparatorChar) : full;
        }

        /// <summary>
        /// The URL svn takes. A file URL written as "file:///" + a full Unix path reads as a host plus a path;
        /// a file URL here always names a local repository, so the host goes back into the path.
        /// </summary>
        internal static string ToUrl(Uri uri)
        {
            if (uri.IsFile && !string.IsNullOrEmpty(uri.Host) && !uri.IsLoopback)
                return "file:///" + uri.Host + uri.AbsolutePath;
            return uri.AbsoluteUri;
        }
    }

    public class SvnException : Exception
    {
        public SvnException(string message) : base(message)
        {
        }
    }

    public class SvnClientArgs
    {
        public SvnClientArgs()
        {
            ThrowOnError = true;
        }

        public bool ThrowOnError { get; set; }
        public SvnException LastException { get; internal set; }
    }

    public class SvnClientArgsWithCommit : SvnClientArgs
    {
        public string LogMessage { get; set; }
    }

    public class SvnLogArgs : SvnClientArgs
    {
        public SvnLogArgs(SvnRevisionRange range)
        {
            Range = range;
        }

        public SvnRevisionRange Range { get; set; }
    }

    public class SvnInfoArgs : SvnClientArgs
    {
    }

    public class SvnCreateDirectoryArgs : SvnClientArgsWithCommit
    {
        public bool CreateParents { get; set; }
    }

    public class SvnDeleteArgs : SvnClientArgsWithCommit
    {
        public bool Force { get; set; }
    }

    public class SvnMoveArgs : SvnClientArgsWithCommit
    {
        public bool Force { get; set; }
    }

    public class SvnDumpRepositoryArgs : SvnClientArgs
    {
        public SvnRevision Start { get; set; }
        public SvnRevision End { get; set; }
    }

    public class SvnLoadRepositoryArgs : SvnClientArgs
    {
        public bool RunPostCommitHook { get; set; }
    }

    public enum SvnItemAction
    {
        None,
        Add,
        Delete,
        Modify,
        Replace
    }

    public enum SvnItemKind
    {
        None,
        File,
        Directory
    }

    public class SvnChangeItem
    {
        public string Path { get; internal set; }
        public SvnItemAction Action { get; internal set; }
        public SvnItemKind NodeKind { get; internal set; }
    }

    /// <summary>One revision: what the log and svnlook tell of a commit.</summary>
    public abstract class SvnLoggingEventArgs : EventArgs
    {
        public long Revision { get; internal set; }
        public string Author { get; internal set; }
        public DateTime Time { get; internal set; }
        public string LogMessage { get; internal set; }
        public Collection<SvnChangeItem> ChangedPaths { get; internal set; }
    }

    public class SvnLogEventArgs : SvnLoggingEventArgs
    {
    }

    public class SvnChangeInfoEventArgs : SvnLoggingEventArgs
    {
    }

    /// <summary>
    /// This is empty in this stub, while SharpSvn's carries the item's path, URL, revision, node
    /// kind and more.
    /// </summary>
    public class SvnInfoEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Only post-commit exists here, while SharpSvn's SvnHookType names each repository hook, such
    /// as start-commit and pre-commit.
    /// </summary>
    public enum SvnHookType
    {
        PostCommit
    }

    public class SvnLookOrigin
    {
        public SvnLookOrigin(string repositoryPath, long revision)
        {
            RepositoryPath = repositoryPath;
            Revision = revision;
        }

        public string RepositoryPath { get; private set; }
        public long Revision { get; private set; }
    }

    public class SvnHookArguments
    {
        public string RepositoryPath { get; private set; }
        public long Revision { get; private set; }

        public SvnLookOrigin LookOrigin
        {
            get { return new SvnLookOrigin(RepositoryPath, Revision); }
        }

        /// <summary>
        /// Reads the arguments the repository server hands a hook; a post-commit hook gets the repository
        /// path and the new revision (and the transaction name).
        /// </summary>
        public static bool ParseHookArguments(string[] args, SvnHookType hookType, bool useConsole, out SvnHookArguments data)
        {
            data = null;
            long revision;
            // Every hook type but PostCommit fails here. The transaction name that svn passes a
            // post-commit hook as its third argument is not read.
            if (hookType != SvnHookType.PostCommit || args == null || args.Length < 2 || string.IsNullOrEmpty(args[0])
                || !long.TryParse(args[1], out revision))
                return false;

            data = new SvnHookArguments { RepositoryPath = args[0], Revision = revision };
            return true;
        }
    }
}
