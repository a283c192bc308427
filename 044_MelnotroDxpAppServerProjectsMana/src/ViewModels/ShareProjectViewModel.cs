/*
 * Holds the sharing form for one project: its GUID, users and groups as strings, and dictionaries
 * of the project's current users and groups.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.ProjectsManagement.ViewModels
{
    public class ShareProjectViewModel
    {
        /// <summary>
        /// Every string and dictionary starts empty rather than null, so readers need no null
        /// checks.
        /// </summary>
        public ShareProjectViewModel()
        {
            Users = string.Empty;
            Groups = string.Empty;
            ProjectUsers = new Dictionary<string, string>();
            ProjectGroups = new Dictionary<string, string>();
        }

        public readonly string ObjectType = "Project";

        public string Users { get; set; }
        public string Groups { get; set; }
        public Dictionary<string, string> ProjectUsers { get; set; }
        public Dictionary<string, string> ProjectGroups { get; set; }

        /// <summary>
        /// Project GUID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string ObjectGuid { set; get; }
    }
}
