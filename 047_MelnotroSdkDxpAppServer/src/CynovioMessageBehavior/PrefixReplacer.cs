using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior
{
    /// <summary>
    /// Rewrites the XML text of a SOAP message for the Cynovio (Delphi) clients: each added namespace
    /// gets its fixed prefix (ChangePrefixes), and each fixed prefix gets its namespace back
    /// (ChangeNamespaces).
    /// </summary>
    public class PrefixReplacer
    {
        private readonly Dictionary<string, string> prefixes = new Dictionary<string, string>();

        public void AddNamespace(string uri, string prefix)
        {
            prefixes[uri] = prefix;
        }

        /// <summary>
        /// Renames every prefix the text binds to an added namespace to that namespace's prefix.
        /// </summary>
        public string ChangePrefixes(string text)
        {
            foreach (var pair in prefixes)
            {
                var declarations = Regex.Matches(text, "xmlns:([A-Za-z_][\\w.\\-]*)=\"" + Regex.Escape(pair.Key) + "\"");
                var found = new HashSet<string>();
                foreach (Match declaration in declarations)
                    found.Add(declaration.Groups[1].Value);

                foreach (var prefix in found)
                {
                    if (prefix == pair.Value)
                        continue;
                    var name = Regex.Escape(prefix);
                    text = Regex.Replace(text, "(?<=<|</|\\s)" + name + ":", pair.Value + ":");
                    text = Regex.Replace(text, "(?<=\\sxmlns:)" + name + "=", pair.Value + "=");
                }
            }
            return text;
        }

        /// <summary>
        /// Binds every added prefix that the text declares to its added namespace.
        /// </summary>
        public string ChangeNamespaces(string text)
        {
            foreach (var pair in prefixes)
            {
                text = Regex.Replace(text, "(?<=\\sxmlns:" + Regex.Escape(pair.Value) + "=\")[^\"]*(?=\")", pair.Key);
            }
            return text;
        }
    }
}
