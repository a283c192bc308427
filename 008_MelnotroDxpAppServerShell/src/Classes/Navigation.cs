/*
 * Builds the navigation menu for the current request from the "Navigation" configuration section.
 * Entries are filtered against the session's allowed features and admin flag, then split into
 * admin and ordinary lists. The code then picks the entry whose URL is the longest prefix of the
 * request path and looks up a help URL for it in the "Wiki" section. All of this happens in the
 * constructor, so it needs a live HttpContext and session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.VcsServiceProxy;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public class Navigation
    {
        public Navigation()
        {
            Init();
        }

        public Dictionary<string, string> Items { get; set; }
        public Dictionary<string, string> ItemsAdmin { get; set; }
        public KeyValuePair<string, string> ItemCurrent { get; set; }
        public string WikiUrl { get; set; }

        private void Init()
        {
            Items = new Dictionary<string, string>();
            ItemsAdmin = new Dictionary<string, string>();
            var mappingWiki = AppsServerConfigWrapper.Instance.GetConfigSectionValues("Wiki").ToDictionary(m => m.Key, m => m.Value);
            var loginResult = SessionManager.IdsLoginResult;
            var isadmin = ShellUtils.CheckIsAdmin();
            // Entries that ApplicationsInfo.CanShow rejects are dropped; the rest go to ItemsAdmin
            // or Items, and Add throws if a key repeats.
            foreach (var item in AppsServerConfigWrapper.Instance.GetConfigSectionValues("Navigation"))
            {
                if (ApplicationsInfo.CanShow(item.Value, loginResult.AllowedFeatures, isadmin))
                {
                    if (ApplicationsInfo.IsAdminApp(item.Value))
                    {
                        ItemsAdmin.Add(item.Key, item.Value);
                    }
                    else
                    {
                        Items.Add(item.Key, item.Value);
                    }
                }
            }
            // The longest matching prefix wins, ignoring case: with entries "/a" and "/a/b", a
            // request path "/a/b/c" selects "/a/b".
            ItemCurrent =
                Items.Where(m => HttpContext.Current.Request.FilePath.StartsWith(m.Value, StringComparison.InvariantCultureIgnoreCase))
                    .OrderByDescending(m => m.Value.Length)
                    .FirstOrDefault();

            // When nothing matches, the result is the default pair with a null key and value, so
            // the admin entries are tried next.
            if (ItemCurrent.Equals(default(KeyValuePair<string, string>)))
            {
                ItemCurrent =
                    ItemsAdmin.Where(m => HttpContext.Current.Request.FilePath.StartsWith(m.Value, StringComparison.InvariantCultureIgnoreCase))
                        .OrderByDescending(m => m.Value.Length)
                        .FirstOrDefault();
            }

            if (!string.IsNullOrEmpty(ItemCurrent.Key))
            {
                if (mappingWiki.ContainsKey(ItemCurrent.Key))
                {
                    WikiUrl = mappingWiki[ItemCurrent.Key];
                    return;
                }
            }

            // Falls back to the "Default" wiki entry, then to a fixed URL, when no current item
            // was found or it has no wiki mapping.
            WikiUrl = mappingWiki.ContainsKey("Default") ? mappingWiki["Default"] : "http://techdocs.example";
        }
    }
}
