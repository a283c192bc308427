// Stand-in for System.Web.Optimization: bundles, the bundle table and the tag renderers the UIs call. A bundle
// keeps its included virtual paths; Scripts.Render / Styles.Render write one tag per existing file (in the order
// included, wildcards and {version} resolved over BundleTable.VirtualPathProvider), as the package does with
// optimizations off; files are not joined or minified.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    /// <summary>Changes the content of one included file (for example CSS URLs).</summary>
    public interface IItemTransform
    {
        string Process(string includedVirtualPath, string input);
    }

    public class BundleItem
    {
        public BundleItem(string virtualPath, IList<IItemTransform> transforms)
        {
            VirtualPath = virtualPath;
            Transforms = transforms ?? new List<IItemTransform>();
        }

        public string VirtualPath { get; private set; }

        /// <summary>
        /// The transforms are kept but never run here, since files are only listed and never read.
        /// The package applies each item's transforms to the file's content when it builds the
        /// bundle response.
        /// </summary>
        public IList<IItemTransform> Transforms { get; private set; }
    }

    public class Bundle
    {
        private readonly List<BundleItem> items = new List<BundleItem>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public IList<BundleItem> Items { get { return items; } }

        public virtual Bundle Include(params string[] virtualPaths)
        {
            foreach (var path in virtualPaths)
                items.Add(new BundleItem(path, null));
            return this;
        }

        public virtual Bundle Include(string virtualPath, params IItemTransform[] transforms)
        {
            items.Add(new BundleItem(virtualPath, transforms.ToList()));
            return this;
        }

        /// <summary>The virtual paths of the files the includes name that exist, in include order.</summary>
        public IEnumerable<string> EnumerateFiles()
        {
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var item in items)
                foreach (var file in Resolve(item.VirtualPath))
                    if (seen.Add(file))
                        yield return file;
        }

        private static IEnumerable<string> Resolve(string virtualPath)
        {
            var provider = BundleTable.VirtualPathProvider;
            if (provider == null)
                return new[] { virtualPath };
            if (virtualPath.IndexOf('*') < 0 && virtualPath.IndexOf("{version}", StringComparison.Ordinal) < 0)
                return provider.FileExists(virtualPath) ? new[] { virtualPath } : new string[0];

            int slash = virtualPath.LastIndexOf('/');
            string dir = virtualPath.Substring(0, slash + 1);
            string pattern = "^" + Regex.Escape(virtualPath.Substring(slash + 1))
                .Replace(@"\*", ".*")
                .Replace(@"\{version}", @"\d+(\.\d+)*(-[A-Za-z][\w.]*)?") + "$";
            List<string> names;
            try
            {
                var directory = provider.DirectoryExists(dir) ? provider.GetDirectory(dir) : null;
                if (directory == null)
                    return new string[0];
                names = directory.Files.Cast<VirtualFile>().Select(f => f.Name).ToList();
            }
            catch (System.IO.IOException)
            {
                return new string[0]; // no such folder: nothing to include
            }
            // These three suffixes are skipped whatever EnableOptimizations says, and only for
            // wildcard or {version} includes. The package reads its ignore list from BundleTable:
            // it skips .min files only while optimizations are off, and it also skips
            // .intellisense.js files.
            return names
                .Where(name => Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase)
                               && !name.EndsWith(".min.js", StringComparison.OrdinalIgnoreCase)
                               && !name.EndsWith(".min.css", StringComparison.OrdinalIgnoreCase)
                               && !name.EndsWith("-vsdoc.js", StringComparison.OrdinalIgnoreCase))
                .OrderBy(name => name, StringComparer.OrdinalIgnoreCase)
                .Select(name => dir + name)
                .ToList();
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath) { }
    }

    public class BundleCollection : IEnumerable<Bundle>
    {
        private readonly List<Bundle> bundles = new List<Bundle>();

        public int Count { get { return bundles.Count; } }

        /// <summary>A bundle added under a path already taken replaces the earlier one.</summary>
        public void Add(Bundle bundle)
        {
            lock (bundles)
            {
                bundles.RemoveAll(b => string.Equals(b.Path, bundle.Path, StringComparison.OrdinalIgnoreCase));
                bundles.Add(bundle);
            }
        }

        public Bundle GetBundleFor(string bundleVirtualPath)
        {
            lock (bundles)
                return bundles.FirstOrDefault(b => string.Equals(b.Path, bundleVirtualPath, StringComparison.OrdinalIgnoreCase));
        }

        public void Clear()
        {
            lock (bundles)
                bundles.Clear();
        }

        public IEnumerator<Bundle> GetEnumerator()
        {
            lock (bundles)
                return bundles.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class BundleTable
    {
        private static readonly BundleCollection bundles = new BundleCollection();
        private static VirtualPathProvider virtualPathProvider;

        public static BundleCollection Bundles { get { return bundles; } }

        /// <summary>
        /// Nothing here reads this flag, so Render always writes one tag per file. With the flag
        /// on, the package writes one tag per bundle, pointing at the joined, minified content.
        /// </summary>
        public static bool EnableOptimizations { get; set; }

        /// <summary>Where bundle files are looked up; the host's provider unless one is set.</summary>
        public static VirtualPathProvider VirtualPathProvider
        {
            get { return virtualPathProvider ?? HostingEnvironment.VirtualPathProvider; }
            set { virtualPathProvider = value; }
        }
    }

    internal static class TagWriter
    {
        /// <summary>One tag per file of each named bundle; a path that is no bundle is written as it is.</summary>
        public static IHtmlString Render(string format, string[] paths)
        {
            var html = new StringBuilder();
            foreach (var path in paths)
            {
                var bundle = BundleTable.Bundles.GetBundleFor(path);
                var files = bundle != null ? bundle.EnumerateFiles() : new[] { path };
                foreach (var file in files)
                    html.AppendFormat(format, HttpUtility.HtmlAttributeEncode(ToUrl(file))).Append("\r\n");
            }
            return new HtmlString(html.ToString());
        }

        private static string ToUrl(string virtualPath)
        {
            if (virtualPath.StartsWith("~/", StringComparison.Ordinal) && HttpRuntime.AppDomainAppVirtualPath != null)
                return VirtualPathUtility.ToAbsolute(virtualPath);
            return virtualPath;
        }
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return TagWriter.Render("<script src=\"{0}\"></script>", paths);
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return TagWriter.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }
}
