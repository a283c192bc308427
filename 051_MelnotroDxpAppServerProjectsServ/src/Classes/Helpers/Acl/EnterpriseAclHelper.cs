/*
 * Enterprise access-control helper. It logs in to the security service with the secure credential
 * flag set and widens the trustee list with the user's group ids. It checks rights against the
 * local ACLDATA table unless the user belongs to one fixed group, which skips the check.
 */
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl
{
    public class EnterpriseAclHelper : CommonAclHelper
    {
        public EnterpriseAclHelper() : base()
        {
            SysUser = AppsServerConfigWrapper.Instance.SystemUserName;
            SysPass = AppsServerConfigWrapper.Instance.SystemUserPassword;
            SysUserPassSecure = true;
        }

        public override List<string> GetTrusteeList(IDSUser user)
        {
            var userIds = base.GetTrusteeList(user);
            // Each group is a list of name/value pairs. Only the first GroupId pair counts: its
            // value is added once, and finding it ends the scan of that group.
            foreach (var groupList in user.Groups)
            {
                foreach (var groupParam in groupList)
                {
                    if (groupParam.Name != "GroupId")
                    {
                        continue;
                    }

                    if (userIds.Contains(groupParam.Value))
                    {
                        break;
                    }

                    userIds.Add(groupParam.Value);
                    break;
                }
            }

            return userIds;
        }
        
        public override bool HasPermission(int minLevel, string objectGuid, IDSUser user)
        {
            // Members of this group are granted any level without a database query.
            if (user.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793"))
            {
                return true;
            }

            using (var db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var res = QueryMaxAccessRights(db, objectGuid, GetTrusteeList(user));

                // Every bit of minLevel must be present in the combined rights.
                return res.HasValue && (res.Value & minLevel) == minLevel;
            }
        }
    }
}
