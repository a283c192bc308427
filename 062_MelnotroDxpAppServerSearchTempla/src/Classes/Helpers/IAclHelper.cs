/*
 * Contract for reading and changing the ACLDATA entries on templates, for resolving a user's
 * trustee list, and for checking that a user holds at least a given permission level on an object.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.Sdk.DxpAppServer;


namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public interface IAclHelper
    {
        List<string> GetTrusteeList(IDSUser user);

        bool HasPermission(int minLevel, string objectGuid, IDSUser user);

        List<ACLDATA> GetAcls(string templateGuid);

        void AddAcl(ACLDATA acl);

        void ReassignAcl(ACLDATA acl);

        void ReassignAcls(List<ACLDATA> acls);

        void RemoveAcl(ACLDATA acl);
    }
}
