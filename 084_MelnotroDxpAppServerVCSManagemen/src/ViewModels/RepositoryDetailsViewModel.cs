/*
 * View model for a repository details page: the repository's guid, a map from tab name to flag,
 * and the selected tab index.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.VCSManagement.ViewModels
{
    public class RepositoryDetailsViewModel
    {
        public RepositoryDetailsViewModel()
        {
            // Tabs starts empty rather than null, so views can enumerate it safely.
            Tabs = new Dictionary<string, bool>();
        }

        public string RepositoryGuid { get; set; }

        public Dictionary<string, bool> Tabs { get; set; }
        
        public int ActiveTabIndex { get; set; }
    }
}
