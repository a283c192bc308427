using Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Config;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl
{
    /// <summary>
    /// Cloud variant: logs in with the plain password and checks rights against the local ACLDATA
    /// table.
    /// </summary>
    public class CloudAclHelper : CommonAclHelper
    {
        public CloudAclHelper() : base()
        {
            SysUser = AppsServerConfigWrapper.Instance.SystemUserName;
            SysPass = AppsServerConfigWrapper.Instance.SystemUserPassword;
            SysUserPassSecure = false;
        }

        public override bool HasPermission(int minLevel, string objectGuid, IDSUser user)
        {
            using (var db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var res = QueryMaxAccessRights(db, objectGuid, GetTrusteeList(user));

                // Every bit of minLevel must be set in the combined rights. For example, combined
                // rights of 6 meet a minLevel of 4 but not 5. With no rows the result is false.
                return res.HasValue && (res.Value & minLevel) == minLevel;
            }
        }
    }
}
