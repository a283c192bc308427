/*
 * Form model for an LDAP-to-role sync task, with the validation and display attributes for each
 * field. Create(name, scope) builds an empty form whose role and scope dropdowns are filled from
 * the current account's groups. Create(LdapUrlToGroup) calls it and then copies in a stored task's
 * fields. ToLdapUrlToGroup maps the form back to the stored type and gives new tasks an id. Roles
 * and Scopes exist only for the dropdowns and are not carried into LdapUrlToGroup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Melnotro.DxpAppServer.Shell.Classes.Validators;
using Melnotro.Sdk.DxpAppServer.Web;
using Foolproof;
using UserManagement.Classes;
using UserManagement.Classes.LdapSyncConnector;

namespace UserManagement.ViewModels
{
    public class LdapGroupViewModel
    {
        /// <summary>
        /// Both Create overloads and ToLdapUrlToGroup stamp this value as Version, so the version a
        /// client posts is never carried through.
        /// </summary>
        public const int DocumentVersion = 2;
        
        public string TaskId { get; set; }
        
        [Required(AllowEmptyStrings = false, ErrorMessage = "Target Role is required")]
        [Display(Name = "Target Role")]
        [UIHint("LabelImageTooltip")]
        public string Name { get; set; }
        public SelectList Roles { get; set; }
        public SelectList Scopes { get; set; }

        [Display(Name = "Url")]
        [UIHint("LabelImageTooltip")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "Ldap Url is required")]
        public string LdapUrl { get; set; }

        [Required(AllowEmptyStrings = false)]
        [Display(Name = "DN")]
        [UIHint("LabelImageTooltip")]
        public string LdapDN { get; set; }

        [UIHint("LabelImageTooltip")]
        [Display(Name = "Attributes")]
        public string LdapAttributes { get; set; }

        [UIHint("LabelImageTooltip")]
        [Display(Name = "Scope")]
        public string LdapScope { get; set; }

        [Display(Name = "Filter")]
        [UIHint("LabelImageTooltip")]            
        public string LdapFilter { get; set; }

        [Display(Name = "User Name")]
        [UIHint("LabelImageTooltip")]
        public string BindUserName { get; set; }

        [UIHint("LabelImageTooltip")]
        [Display(Name = "Password")]
        public string BindPassword { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "User Name Attribute is required")]
        [UIHint("LabelImageTooltip")]
        [Display(Name = "User Name")]
        public string FullName { get; set; }

        [Display(Name = "First Name")]
        [UIHint("LabelImageTooltip")]        
        [Required(AllowEmptyStrings = false, ErrorMessage = "First Name Attribute is required")]
        public string FirstName { get; set; }

        [Display(Name = "Last Name")]
        [UIHint("LabelImageTooltip")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "Last Name Attribute is required")]
        public string LastName { get; set; }

        [Display(Name = "Email")]        
        [Required(AllowEmptyStrings = false, ErrorMessage = "Email Attribute is required")]
        [UIHint("LabelImageTooltip")]
        public string Email { get; set; }

        /// <summary>
        /// Domain is required only when AuthType equals 1. Create sets AuthType to 1, so a new form
        /// requires a Domain.
        /// </summary>
        [Display(Name = "Domain")]
        [UIHint("LabelImageTooltip")]
        [Melnotro.DxpAppServer.Shell.Classes.Validators.RequiredIf("AuthType", Operator.EqualTo, "1", ErrorMessage = "The field is required")]
        public string Domain { get; set; }

        [UIHint("LabelImageTooltip")]
        public int AuthType { get; set; }

        public int Version { get; set; } 

        [Display(Name = "Overwrite existing user")]    
        public bool Overwrite { get; set; }

        public static LdapGroupViewModel Create(string name = null, string scope = null)
        {
            // Role options come from the groups of the account making the request.
            var userAccount = IDSUtils.CurrentProvider().GetAccountInfo();
            var dict = Utils.GetGroupsDictionary(userAccount.Groups);
            // A role is preselected only if it exists in the account's groups. With name "Admins"
            // and no such value, the dropdown shows no selection.
            var roleValue = !string.IsNullOrEmpty(name) && dict.ContainsValue(name) ? name : string.Empty;
            var model = new LdapGroupViewModel
                {
                    AuthType = 1,
                    Version = LdapGroupViewModel.DocumentVersion, 
                    Roles = new SelectList(dict, "Value", "Value", roleValue )
                };
            // Option values "0", "1" and "2" stand for the LDAP search scopes base, one level and
            // subtree.
            var scopes = new Dictionary<string, string>
                {
                    {"0", "base"},
                    {"1", "one"},
                    {"2", "sub"}
                };
            // A null scope defaults to "2" (sub). A scope that matches no key leaves nothing
            // selected.
            model.Scopes = new SelectList(scopes, "Key", "Value", scope ?? "2");
            return model;
        }

        public static LdapGroupViewModel Create(LdapUrlToGroup item)
        {
            // Passing the stored group name and scope preselects them in the dropdowns before the
            // fields are copied.
            var model = Create(item.GroupName, item.LdapScope);
            model.TaskId = item.TaskId;
            model.Name = item.GroupName;
            model.LdapUrl = item.LdapUrl;
            model.LdapDN = item.LdapDN;
            // The stored type spells this property LdapAttrbutes.
            model.LdapAttributes = item.LdapAttrbutes;
            model.LdapScope = item.LdapScope;
            model.LdapFilter = item.LdapFilter;
            model.BindUserName = item.LdapUserName;
            model.BindPassword = item.LdapPassword;
            model.FullName = item.FullName;
            model.FirstName = item.FirstName;
            model.LastName = item.LastName;
            model.Email = item.Email;
            model.Domain = item.Domain;
            // Overwrites the default AuthType of 1 from Create, so the Domain rule follows the
            // stored task.
            model.AuthType = item.AuthType;
            model.Overwrite = item.Overwrite;
            return model;
        }

        public static LdapUrlToGroup ToLdapUrlToGroup(LdapGroupViewModel viewModel)
        {
            var item = new LdapUrlToGroup
                {
                    TaskId = string.IsNullOrEmpty(viewModel.TaskId) ? Guid.NewGuid().ToString().ToUpper() : viewModel.TaskId,
                    GroupName = viewModel.Name, 
                    LdapUrl = viewModel.LdapUrl, 
                    LdapDN = viewModel.LdapDN, 
                    LdapAttrbutes = viewModel.LdapAttributes, 
                    LdapScope = viewModel.LdapScope, 
                    LdapFilter = viewModel.LdapFilter, 
                    LdapUserName = viewModel.BindUserName, 
                    LdapPassword = viewModel.BindPassword, 
                    FullName = viewModel.FullName, 
                    FirstName = viewModel.FirstName, 
                    LastName = viewModel.LastName, 
                    Email = viewModel.Email, 
                    AuthType = viewModel.AuthType, 
                    Domain = viewModel.Domain, 
                    Version = LdapGroupViewModel.DocumentVersion, 
                    Overwrite = viewModel.Overwrite
                };

            return item;
        }
    }
}
