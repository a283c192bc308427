using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace LicenseManager.Contracts
{
    public static class Utils
    {
        /// <summary>
        /// A new GUID in the form the licence tables keep: 36 characters, upper case, no braces.
        /// </summary>
        public static string CreateGuid()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        /// <summary>
        /// Replaces every occurrence of oldValue, compared as comparisonType says.
        /// </summary>
        public static string Replace(string str, string oldValue, string newValue, StringComparison comparisonType)
        {
            if (string.IsNullOrEmpty(str) || string.IsNullOrEmpty(oldValue))
                return str;
            var sb = new StringBuilder();
            int previous = 0;
            int index = str.IndexOf(oldValue, comparisonType);
            while (index != -1)
            {
                sb.Append(str, previous, index - previous).Append(newValue);
                previous = index + oldValue.Length;
                index = str.IndexOf(oldValue, previous, comparisonType);
            }
            return sb.Append(str, previous, str.Length - previous).ToString();
        }

        private static readonly Regex GuidPattern = new Regex(@"[0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12}");

        /// <summary>
        /// The GUIDs a filter names, in the order given, whatever separates or quotes them.
        /// </summary>
        public static List<string> ParseGuidsList(string filter)
        {
            var result = new List<string>();
            if (string.IsNullOrEmpty(filter))
                return result;
            foreach (Match m in GuidPattern.Matches(filter))
                result.Add(m.Value);
            return result;
        }
    }
}
