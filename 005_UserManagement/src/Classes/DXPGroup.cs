/*
 * Holds a role as it is edited in the UI, with its members, pending member changes and permission
 * keys, and validation rules that MVC checks on binding.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Melnotro.DxpAppServer.Shell.Classes.Validators;

namespace UserManagement.Classes
{
    public class DXPGroup
    {
        public string GroupId { get; set; }

        [Display(Name = "Role Name")]
        [Required(AllowEmptyStrings = false, ErrorMessage = @"Role Name is required")]
        [RegularExpressionIf(@"^[A-Za-z0-9_ .]+$", "VcsSyncEnabled", "1", ErrorMessage = @"Role Name may contain A-Z, a-z symbols and numbers")]
        [StringLength(120)]
        public string GroupName { get; set; }

        /// <summary>
        /// This is kept as a string because the conditional pattern rule on GroupName compares it
        /// with "1".
        /// </summary>
        public string VcsSyncEnabled { get; set; }

        public int CountMembers { get; set; }

        public IList<DXPUser> Users { get; set; }

        public string UsersForRemove { get; set; }
        public string UsersForSave { get; set; }

        public HashSet<string> Permissions { get; set; }
    }
}
