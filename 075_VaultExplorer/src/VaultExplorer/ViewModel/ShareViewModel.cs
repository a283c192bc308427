/*
 * Converts between a vault object's access-control entry list and a form model made of a sharing
 * level, a trustee list and an apply-to-children flag. Create reads the entries through the
 * repository and folds them into the model. Save runs the other way: it builds a new entry list
 * from posted values and hands it to SetACLEntries. Sharing level 0 means no organization-wide
 * entry, while 1 and 2 select an org-members entry with AllowPermissions 1 or 15. Trustees map to
 * user or user-group entries.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using VaultExplorer.Models;
using System.Web.UI;
using VaultExplorer.Classes;

namespace VaultExplorer.ViewModel
{
    public class ShareViewModel
    {
        public string ObjectGuid { get; set; }
        public int SharingLevel { get; set; }
        public bool ApplyToChildren { get; set; }
        public List<Trustee> Trustees { get; set; }

        /// <summary>
        /// Being protected, this constructor is reached from outside only through Create. The
        /// defaults give sharing level 0 with apply-to-children switched on.
        /// </summary>
        protected ShareViewModel()
        {
            Trustees = new List<Trustee>();
            SharingLevel = 0;
            ApplyToChildren = true;
        }

        public static ShareViewModel Create(string folderGuid, IVaultRepository vaultRepository)
        {
            var model = new ShareViewModel()
            {
                ObjectGuid = folderGuid
            };

            // The repository fills the list passed in rather than returning one.
            var acls = new _TACLEntryList();
            vaultRepository.GetACLEntries(folderGuid, acls);

            foreach(var acl in acls)
            {
                // If several org-members entries exist, the last one read sets the level.
                // AllowPermissions 1 gives level 1 and any other value gives 2, so 15 gives 2.
                if(acl.UserScopeMode == TACLUserScopeMode.acl_Entry_OrgMembers)
                {
                    model.SharingLevel = (acl.AllowPermissions == 1) ? 1 : 2;
                }
                // Entries with any other scope mode are skipped. CanEdit is true only for exactly
                // 15, so a value such as 3 shows as not editable.
                if(acl.UserScopeMode == TACLUserScopeMode.acl_Entry_User || acl.UserScopeMode == TACLUserScopeMode.acl_Entry_UserGroup)
                {
                    model.Trustees.Add(new Trustee {
                        Guid = acl.UserScope,
                        Name = acl.DisplayName,
                        IsGroup = (acl.UserScopeMode == TACLUserScopeMode.acl_Entry_UserGroup) ? 1 : 0,
                        CanEdit = (acl.AllowPermissions == 15)
                    });
                }
            }

            return model;
        }

        public static string Save(string objectGuid, string objectType, int sharingLevel, Trustee[] trusteesList, bool applyToChildren, IVaultRepository vaultRepository)
        {
            // A null list is treated as empty, so the call still sends only the org-members entry,
            // or no entries at level 0.
            if(trusteesList == null)
            {
                trusteesList = new Trustee[] { };
            }

            var acls = new _TACLEntryList();

            foreach(var trustee in trusteesList)
            {
                acls.Add(new TACLEntry
                {
                    AllowPermissions = trustee.CanEdit ? 15 : 1,
                    UserScope = trustee.Guid,
                    UserScopeMode = (trustee.IsGroup == 1) ? TACLUserScopeMode.acl_Entry_UserGroup : TACLUserScopeMode.acl_Entry_User
                });
            }

            // Any level other than 1 or 2, including 0, adds no org-members entry. Its scope is
            // the current provider's organization ID.
            switch(sharingLevel)
            {
                case 1:
                    acls.Add(new TACLEntry
                    {
                        AllowPermissions = 1,
                        UserScope = Melnotro.Sdk.DxpAppServer.Web.IDSUtils.CurrentProvider().CurrentOrganizationID,
                        UserScopeMode = TACLUserScopeMode.acl_Entry_OrgMembers
                    });
                    break;

                case 2:
                    acls.Add(new TACLEntry
                    {
                        AllowPermissions = 15,
                        UserScope = Melnotro.Sdk.DxpAppServer.Web.IDSUtils.CurrentProvider().CurrentOrganizationID,
                        UserScopeMode = TACLUserScopeMode.acl_Entry_OrgMembers
                    });
                    break;
            }

            // Whatever SetACLEntries writes to the out parameter is passed to the caller
            // unchanged.
            var errorMessage = string.Empty;
            vaultRepository.SetACLEntries(objectGuid, objectType, applyToChildren, acls, out errorMessage);

            return errorMessage;
        }
    }
}
