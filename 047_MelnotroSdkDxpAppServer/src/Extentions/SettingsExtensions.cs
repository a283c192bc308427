/*
 * Reads settings from a string-to-string dictionary. A missing key returns a fallback value
 * instead of throwing, and present values are converted to booleans or to other types.
 */
using System;
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer.Extentions
{
    public static class SettingsExtensions
    {
        public static string GetValue(this Dictionary<string, string> dict, string key)
        {
            if (!dict.ContainsKey(key))
            {
                return string.Empty;
            }
            return dict[key];
        }

        public static T GetValue<T>(this Dictionary<string, string> dict, string key)
        {
            return GetValue<T>(dict, key, default(T));
        }

        public static bool TryGetBoolean(this Dictionary<string, string> dict, string key)
        {
            if (!dict.ContainsKey(key))
            {
                return false;
            }
            string value = dict[key];
            bool res;
            // Boolean.TryParse accepts "true" or "false" in any letter case. Failing that, only
            // "1" counts as true, so "yes" or "0" give false.
            if (Boolean.TryParse(value, out res))
            {
                return res;
            }

            return value == "1";
        }

        public static T GetValue<T>(this Dictionary<string, string> dict, string key, T defaultValue)
        {
            // A key that is present but holds null or an empty string also yields defaultValue.
            if (!dict.ContainsKey(key) ||
               string.IsNullOrEmpty(dict[key]))
            {
                return defaultValue;
            }
            // Convert.ChangeType throws when the text doesn't convert, for example "abc" as int
            // gives FormatException.
            return (T)Convert.ChangeType(dict[key], typeof(T));
        }
    }
}
