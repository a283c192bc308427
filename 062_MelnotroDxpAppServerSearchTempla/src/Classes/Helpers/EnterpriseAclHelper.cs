/*
 * Keeps ACL entries in the local ACL table through Entity Framework, opening a new data context
 * for each operation. It widens the trustee list to the user id plus the ids of the user's groups.
 * Members of one fixed group pass every permission check without a database lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public class EnterpriseACLHelper : CommonAclHelper
    {
        /// <summary>
        /// Unlike the base list, this one has no account id and no public trustee guid.
        /// </summary>
        public override List<string> GetTrusteeList(IDSUser user)
        {
            var list = new List<string> { user.UserId };
            var groups = user.Groups;
            // Each parameter list describes one group; the first parameter named "GroupId" gives
            // its id, a repeated id is skipped, and break stops the scan of that group.
            foreach (IDSParameterList par in groups)
            {
                foreach (IDSParameter param in par)
                {
                    if (param.Name == "GroupId")
                    {
                        if (!list.Contains(param.Value))
                        {
                            list.Add(param.Value);
                        }
                        break;
                    }
                }

            }
            return list;
        }

        public override bool HasPermission(int minLevel, String objectGuid, IDSUser user)
        {
            // The || stops at group membership, so for those users the database is never opened.
            return (user.IsInGroup("36a485a4-5620-4a58-889a-89a8b94b7793")) || base.HasPermission(minLevel, objectGuid, user);
        }

        public override List<ACLDATA> GetAcls(string templateGuid)
        {
            using (var db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // ToList loads the rows before the context is disposed, so the caller can use them
                // afterwards.
                var aclList = db.ACL.Where(linqACLs => linqACLs.OBJECTGUID == templateGuid).ToList();
                return aclList;
            }
        }

        public override void AddAcl(ACLDATA acl)
        {
            using (var db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                db.ACL.Add(acl);
                db.SaveChanges();
            }
        }

        public override void RemoveAcl(ACLDATA acl)
        {
            using (var db = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The entry comes from outside this context, so it is attached first; Remove needs
                // a tracked entity, and SaveChanges deletes it by its key.
                db.ACL.Attach(acl);
                db.ACL.Remove(acl);
                db.SaveChanges();
            }
        }
    }
}
