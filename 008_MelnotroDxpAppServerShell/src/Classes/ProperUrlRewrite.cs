using System.Text.RegularExpressions;
using System.Web;
using System.Web.Optimization;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    /// <summary>
    /// Rewrites the relative url(...) references of a bundled stylesheet to absolute paths from the stylesheet's
    /// own folder, so images still resolve when the file is served from the bundle's path.
    /// </summary>
    public class ProperUrlRewrite : IItemTransform
    {
        private static readonly Regex Url = new Regex(@"url\(\s*(['""]?)(?<url>[^'""\)]+)\1\s*\)", RegexOptions.IgnoreCase);

        public string Process(string includedVirtualPath, string input)
        {
            var folder = VirtualPathUtility.GetDirectory(includedVirtualPath);
            return Url.Replace(input, match =>
            {
                var url = match.Groups["url"].Value.Trim();
                if (url.StartsWith("/") || url.StartsWith("data:") || url.Contains("://"))
                    return match.Value;
                return "url(" + VirtualPathUtility.ToAbsolute(VirtualPathUtility.Combine(folder, url)) + ")";
            });
        }
    }
}
