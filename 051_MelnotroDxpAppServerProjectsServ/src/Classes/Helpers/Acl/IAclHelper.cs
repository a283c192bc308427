/*
 * Declares the ACL operations: finding a user's trustees, checking a minimum level on an object,
 * and reading, adding, reassigning and removing a project's ACLDATA entries.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.ProjectsService.Data;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Acl
{
    public interface IAclHelper
    {
        List<string> GetTrusteeList(IDSUser user);
        bool HasPermission(int minLevel, string objectGuid, IDSUser user);
        List<ACLDATA> GetACLs(string projectGuid);
        void AddACL(ACLDATA acl);
        void ReassignACL(ACLDATA acl);
        void ReassignACLs(List<ACLDATA> acls);
        void RemoveACL(ACLDATA acl);
    }
}
