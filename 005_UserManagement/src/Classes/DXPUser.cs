/*
 * Carries a user account between the edit forms and the identity service, with data-annotation
 * rules checked on binding. Some rules depend on other fields: the user name pattern depends on
 * VcsSyncEnabled, and Domain and Password depend on AuthType. A form therefore has to post those
 * fields too.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Melnotro.DxpAppServer.Shell.Classes.Validators;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace UserManagement.Classes
{
    public class DXPUser
    {
        public DXPUser()
        {
            // Permissions starts empty, so callers can add to it without a null check. Groups is
            // not initialised and may stay null.
            Permissions = new HashSet<string>();
        }
        public string UserId { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = @"User Name is required")]
        [RegularExpressionIf(@"^(([A-Za-z\d])|([A-Za-z\d.\-\@_:]+[A-Za-z\d.\-\@_: ]*[A-Za-z\d.\-\@_:]+))$", "VcsSyncEnabled", "1", ErrorMessage = @"User Name may contain A-Z, a-z, '@', '-', '_', ':', space symbols and numbers")]
        [Display(Name = @"User Name")]
        [StringLength(80)]
        public string UserName { get; set; }

        public string VcsSyncEnabled { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = @"First Name is required")]
        [StringLength(40)]
        [Display(Name = @"First Name")]
        public string FirstName { get; set; }

        [Display(Name = @"Last Name")]
        [StringLength(80)]
        [Required(AllowEmptyStrings = false, ErrorMessage = @"Last Name is required")]
        public string LastName { get; set; }

        [RegularExpression(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*", ErrorMessage = @"Email is invalid")]
        [Required(AllowEmptyStrings = false, ErrorMessage = @"Email is required")]
        [StringLength(80)]
        public string Email { get; set; }

        [StringLength(30)]
        public string Phone { get; set; }

        /// <summary>
        /// The text values "1" and "0" are compared against the AuthType enum, so Domain is
        /// required for one authentication type and Password for the other.
        /// </summary>
        [RequiredIf("AuthType", Foolproof.Operator.EqualTo, "1", ErrorMessage = @"The field is required")]
        public string Domain { get; set; }

        [DataType(DataType.Password)]
        [RequiredIf("AuthType", Foolproof.Operator.EqualTo, "0", ErrorMessage = @"The field is required")]
        public string Password { get; set; }

        public bool IsOnline { get; set; }
        public bool IsSystem { get; set; }

        public bool IsAdmin
        {
            get
            {
                // The result is true when any group value, not key, equals "Administrators"
                // exactly. A null Groups gives false.
                return Groups != null && Groups.ContainsValue("Administrators");
            }
        }

        public HashSet<string> Permissions { get; set; }
        public Dictionary<string, string> Groups { get; set; }

        public string GroupsForRemove { get; set; }
        public string GroupsForSave { get; set; }

        public IDS_AuthType AuthType { get; set; }

        public bool IsSynced { get; set; }
    }
}
