/*
 * Base ACL helper that checks permissions against the local ACL table. It builds a trustee list
 * from the user id, the account id and a fixed public trustee guid. Each check opens its own data
 * context, whose connection comes from ConfigWrapper. Subclasses override the trustee list, the
 * check and the ACL operations they support.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public class CommonAclHelper : IAclHelper
    {
        /// <summary>
        /// Every user's trustee list includes this guid, so entries granted to it apply to all
        /// users.
        /// </summary>
        public const string PublicTrusteeGuid = "044927FF-D489-11E1-A429-385E32E0CE67";
        public virtual List<string> GetTrusteeList(IDSUser user)
        {
            var list = new List<string>
            {
                user.UserId,
                user.AccountId,
                PublicTrusteeGuid
            };
            return list;
        }

        /// <summary>
        /// True only when the access values of the user's matching entries, taken together, contain
        /// every bit of minLevel. Bits held by different entries are combined.
        /// </summary>
        public virtual bool HasPermission(int minLevel, String objectGuid, IDSUser user)
        {
            // Uses a new context for each check and disposes it when the check ends.
            using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                List<string> trustees = GetTrusteeList(user);
                // Any matching entry for the user id, the account id or the public guid adds its
                // bits: 2 from a user entry and 1 from a public entry give 3.
                var accessRights = dataContext.ACL
                    .Where(acl => acl.OBJECTGUID == objectGuid && trustees.Contains(acl.TRUSTEEGUID))
                    .Select(acl => (int?)acl.ACCESSRIGHTS)
                    .ToList()
                    .Aggregate((int?)null, (acc, r) => r == null ? acc : (acc ?? 0) | r.Value);
                if (accessRights != null && (((int)accessRights & minLevel) == minLevel))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual List<ACLDATA> GetAcls(string templateGuid)
        {
            throw new Exception("Not implemented.");
        }

        public virtual void AddAcl(ACLDATA acl)
        {

        }

        public virtual void ReassignAcl(ACLDATA acl)
        {

        }

        public virtual void ReassignAcls(List<ACLDATA> acls)
        {

        }

        public virtual void RemoveAcl(ACLDATA acl)
        {

        }
    }
}
